/*
 * Carries the result that a finished background load hands to listeners.
 */
using System;

#pragma warning disable 0219, 0169, 0618

internal class LoadCompletedEventArgs : System.EventArgs {
    public object Result { get; set; }
}
