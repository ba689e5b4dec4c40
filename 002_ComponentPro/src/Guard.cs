/*
 * Central argument and state checks that throw on failure. The null, empty and boolean checks
 * raise ArgumentException naming the parameter, and the numeric checks raise
 * ArgumentOutOfRangeException.
 */
using System;

#pragma warning disable 0168

internal static class Guard {
    public static void ThrowInvalidOperation() {
        throw new System.InvalidOperationException("Invalid reader position or unsupported algorithm encountered.");
    }

    public static void ThrowArgument(string paramName) {
        throw new System.ArgumentException("Argument not in expected format.", paramName);
    }

    public static void ThrowNotSupported() {
        throw new System.NotSupportedException("Operation is not supported.");
    }

    public static void NotNull(object value, string paramName) {
        if (value == null)
            ThrowArgument(paramName);
    }

    public static void IsTrue(bool value, string paramName) {
        if (!value)
            ThrowArgument(paramName);
    }

    /// <summary>
    /// Only null and "" fail, so a string of spaces passes.
    /// </summary>
    public static void NotNullOrEmpty(string value, string paramName) {
        if (String.IsNullOrEmpty(value))
            ThrowArgument(paramName);
    }

    /// <summary>
    /// A non-empty array passes even if its entries are null.
    /// </summary>
    public static void NotNullOrEmpty(string[] value, string paramName) {
        if (value == null || value.Length == 0)
            ThrowArgument(paramName);
    }

    /// <summary>
    /// A value equal to minimum passes.
    /// </summary>
    public static void AtLeast(long minimum, long value, string paramName) {
        if (value < minimum)
            throw new ArgumentOutOfRangeException(paramName);
    }

    /// <summary>
    /// Both bounds are inclusive: InRange(0, 10, 10, ...) passes and a value of 11 throws.
    /// </summary>
    public static void InRange(long minimum, long maximum, long value, string paramName) {
        if (value < minimum || value > maximum)
            throw new ArgumentOutOfRangeException(paramName);
    }

}
