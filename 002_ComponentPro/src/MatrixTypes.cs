// Written from its only caller, TransformMatrix: the cached kind of a matrix, as flags.
// Identity must be 0 and Unknown apart from Scaling | Translation.
[System.Flags]
internal enum MatrixTypes
{
    Identity = 0,
    Translation = 1,
    Scaling = 2,
    Unknown = 4
}
