/// <summary>
/// Converts boxed numbers to int or double, accepting exactly sbyte, short, int or double. Any
/// other boxed type, including byte, long, float or null, sets the result to 0 and returns false. A
/// double becomes an int by truncating toward zero, so 2.9 gives 2 and -2.9 gives -2. MakeByteArray
/// returns its params array itself.
/// </summary>
internal static class ConversionHelper
{
    public static bool TryConvertToInt32(object value, out int result)
    {
        if (value is sbyte)
        {
            result = (sbyte)value;
        }
        else if (value is short)
        {
            result = (short)value;
        }
        else if (value is int)
        {
            result = (int)value;
        }
        else if (value is double)
        {
            result = (int)(double)value;
        }
        else
        {
            result = 0;
            return false;
        }

        return true;
    }

    public static bool TryConvertToDouble(object value, out double result)
    {
        if (value is sbyte)
        {
            result = (sbyte)value;
        }
        else if (value is short)
        {
            result = (short)value;
        }
        else if (value is int)
        {
            result = (int)value;
        }
        else if (value is double)
        {
            result = (double)value;
        }
        else
        {
            result = 0.0;
            return false;
        }

        return true;
    }

    public static byte[] MakeByteArray(params byte[] bytes)
    {
        return bytes;
    }
}
