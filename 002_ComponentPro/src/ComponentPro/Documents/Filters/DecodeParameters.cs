using System.Collections.Generic;

namespace ComponentPro.Documents.Filters
{
    /// <summary>
    /// Represents a Decode Parameters dictionary - a set of decoding parameters.
    /// </summary>
    /// <remarks>
    /// Some filters may be capable of interpretting parameters that further describe the data that
    /// has been encoded. If so, then the <see cref="DecodeParameters"/> dictionary may be present in a stream object's
    /// dictionary to provide parameters for the <see cref="Filter">Filters</see> that is capable of
    /// decoding its bits.
    /// </remarks>
    public class DecodeParameters : Dictionary<string, object>
    {
    }
}
