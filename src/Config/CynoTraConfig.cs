using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// CynoTra settings, kept in CynoTraConfig.xml in the application folder
    /// </summary>
    public class CynoTraConfig
    {
        /// <summary>
        /// A single serializer for the type is built once and shared by every load and save.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(CynoTraConfig));
        private static CynoTraConfig _instance;

        #region Properties

        /// <summary>
        /// Opens the help window when an analysis starts
        /// </summary>
        public bool ShowAnalysisHelp { get; set; }

        /// <summary>
        /// Unit of the lateral shifts, the reference pictures and the line colours
        /// </summary>
        public MeasurementType Measurements { get; set; }

        /// <summary>
        /// Report title
        /// </summary>
        public string ClinicName { get; set; }

        /// <summary>
        /// Report header note
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Report header line
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Report information text; the language's CynoTra_InformationText when empty
        /// </summary>
        public string Footer { get; set; }

        /// <summary>
        /// Shows the doctor's notes title and box on the report
        /// </summary>
        public bool ShowDoctorsNotes { get; set; }

        /// <summary>
        /// Path of the report's logo picture; the built-in picture when empty
        /// </summary>
        public string Logo { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The shared settings, loaded from the file when first asked for
        /// </summary>
        public static CynoTraConfig InstanceOf()
        {
            // _instance is set only after LoadConfig returns, so if reading the file throws it
            // stays null and the next call tries the file again.
            if (_instance == null)
            {
                CynoTraConfig config = new CynoTraConfig();
                config.LoadConfig();
                _instance = config;
            }
            return _instance;
        }

        /// <summary>
        /// The file sits in the application base directory, so every user of the installation
        /// shares one copy.
        /// </summary>
        private static string FilePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CynoTraConfig.xml");

        /// <summary>
        /// Reads the settings from the file
        /// </summary>
        public void LoadConfig()
        {
            using FileStream stream = File.OpenRead(FilePath);
            // The file is read into a separate object and its public properties are copied onto
            // this one. Callers holding the shared instance therefore see the reloaded values.
            // Elements missing from the file come across as a new object's starting values.
            CynoTraConfig loaded = (CynoTraConfig)Serializer.Deserialize(stream);
            foreach (PropertyInfo property in typeof(CynoTraConfig).GetProperties())
            {
                property.SetValue(this, property.GetValue(loaded));
            }
        }

        /// <summary>
        /// Writes the settings to the file
        /// </summary>
        public void SaveConfig()
        {
            using FileStream stream = File.Create(FilePath);
            // File.Create truncates an existing file, so every public read/write property is
            // written out again.
            Serializer.Serialize(stream, this);
        }

        #endregion
    }
}
