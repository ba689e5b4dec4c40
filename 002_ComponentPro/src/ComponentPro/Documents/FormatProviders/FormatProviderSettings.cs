namespace ComponentPro.Documents.FormatProviders
{
    using System.ComponentModel;

    /// <summary>
    /// Gets or sets document loading and saving settings.
    /// </summary>
    [TypeConverter (typeof (FormatProviderSettingsTypeConverter))]
    public class FormatProviderSettings
    {
        /// <summary>
        /// Gets <see cref="FormatProviderSettings" /> that is configured to read all document content at once.
        /// </summary>
        public static FormatProviderSettings ReadAllAtOnce
        {
            get
            {
                // Each access returns a new instance, so changing one does not affect later
                // callers.
                return new FormatProviderSettings(ReadingMode.AllAtOnce);
            }
        }

        /// <summary>
        /// Gets <see cref="FormatProviderSettings" /> that is configured to read pieces of document when this is more efficient.
        /// </summary>
        public static FormatProviderSettings ReadOnDemand
        {
            get
            {
                return new FormatProviderSettings(ReadingMode.OnDemand);
            }
        }

        /// <summary>
        /// Initializes a new instance of the FormatProviderSettings class.
        /// </summary>
        /// <param name="mode">Set the reading mode.</param>
        public FormatProviderSettings(ReadingMode mode)
        {
            // The mode can still be changed later through the ReadingMode setter.
            this.ReadingMode = mode;
        }

        /// <summary>
        /// Gets or sets reading mode. When reading mode is <see cref="ReadingMode.OnDemand"/>, the document content may be kept in files temporarily for efficiency.
        /// </summary>
        public ReadingMode ReadingMode
        { get; set; }
    }
}
