/*
 * Lets a DoWork handler read its input, return a result, or cancel.
 */
using System;

#pragma warning disable 0219, 0169, 0618

internal class LoadWorkEventArgs : System.EventArgs {
    public object Argument { get; set; }
    public object Result { get; set; }
    public bool Cancel { get; set; }
}
