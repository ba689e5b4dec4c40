/*
 * Saves every appSettings key and value of the running executable's configuration to licenses.dat
 * in an AppSettingsBackup folder under the working directory, and later writes those values back.
 * RestoreAppSettings reads the file that BackupAppSettings wrote, so the backup must exist first.
 * Both methods end by saving the configuration and refreshing the appSettings section so later
 * reads in the same process see the values.
 */
using System.Windows.Forms;
using System.IO;
using System;
using System.Configuration;
using System.Reflection;


namespace Capa_Presentacion.Utiles
{
    class Herramientas
    {
        private static string exe = Assembly.GetExecutingAssembly().GetName().ToString().Split(',')[0].Trim();

        /// <summary>
        /// Set once when the type is first used, so later changes to the working directory do not
        /// move the backup folder.
        /// </summary>
        private static string CurrentDirectory = System.IO.Directory.GetCurrentDirectory();

        public static void BackupAppSettings()
        {
            if (!System.IO.Directory.Exists(CurrentDirectory + "\\AppSettingsBackup"))
                System.IO.Directory.CreateDirectory(CurrentDirectory + "\\AppSettingsBackup");

            if (System.IO.File.Exists(CurrentDirectory + "\\AppSettingsBackup\\licenses.dat"))
            {
                System.IO.File.Delete(CurrentDirectory + "\\AppSettingsBackup\\licenses.dat");
            }

            // Any earlier backup was deleted above and an empty file is created here, so the
            // writer below never adds to old content.
            FileStream fs = File.Create(CurrentDirectory + "\\AppSettingsBackup\\licenses.dat");
            fs.Close();

            Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;

            StreamWriter sw = new StreamWriter(CurrentDirectory + "\\AppSettingsBackup\\licenses.dat");

            foreach (string key in settings.AllKeys)
            {
                // Each setting becomes one line with the marker between key and value; key Key1
                // with value abc gives Key1##@##abc.
                sw.WriteLine(key + "##@##" + settings[key].Value);
            }
            sw.Close();

            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
        }

        public static void RestoreAppSettings()
        {
            Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            KeyValueConfigurationCollection settings = config.AppSettings.Settings;

            string[] separator = { "##@##" };

            foreach (string line in System.IO.File.ReadLines(CurrentDirectory + "\\AppSettingsBackup\\licenses.dat"))
            {
                // Part 0 is the key and part 1 is the value, matching the format that
                // BackupAppSettings writes.
                string key = line.Split(separator, StringSplitOptions.None)[0];
                string value = line.Split(separator, StringSplitOptions.None)[1];

                settings[key].Value = value;

            }

            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);

        }

    }
}
