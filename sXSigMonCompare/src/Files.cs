using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Telririo.Framework.InputOutput;
using Microsoft.Win32;
using Telririo.Shared.FilesAndFolders;

namespace sXSigMonCompare
{
    /// <summary>
    /// Zentrale Auflistung der Dateinamen und Verzeichnisse mit fester Namenskonvention.
    /// </summary>
    public static class Files
    {
        #region CORE-Versionsnummer, global statische Readonly-Felder

        /// <summary>
        /// Version der ausführenden Assembly
        /// </summary>
        private static readonly Version CORE_VERSION = Assembly.GetExecutingAssembly().GetName().Version;

        /// <summary>
        /// alle temporären Export/Import-Aktionen finden von einem Pfad aus statt
        /// </summary>
        private static readonly string C10_TRANSFER_TEMP_PATH = Path.Combine(Path.GetTempPath(), string.Format("{0}.{1}", Application.ProductName, Path.GetRandomFileName()));

        #endregion

        /// <summary>
        /// Startpfad der Anwendung
        /// </summary>
        public static readonly string APPLICATION_STARTUP_PATH = TelririoPath.ApplicationStartupPath;

        #region SessionBackup

        /// <summary>
        /// This is a const, so referencing assemblies compile its value in and must be rebuilt when
        /// it changes. SessionBackupFile appends ".c10", giving "Backup.c10".
        /// </summary>
        public const string BACKUP_FILENAME = "Backup";

        #endregion

        /// <summary>
        /// These are static readonly rather than const, so other assemblies read them at run time.
        /// They use forward slashes and are not passed through Path.Combine here.
        /// </summary>
        public static readonly string C10_DIRECTORY_DRAFT = "/opt/jappl/data/draft/";
        public static readonly string C10_DIRECTORY_INVENTORY = "/opt/jappl/data/";
        public static readonly string C10_DIRECTORY_ARCHIVE = "/opt/jappl/data/archive/";
        public static readonly string C10_SOPFILENAME = "c10.sop";
        public static readonly string C10_SOCFILENAME = "c10.soc";

        /// <summary>
        /// Version der ausführenden Assembly
        /// </summary>
        public static Version CoreVersion
        {
            get
            {
                return CORE_VERSION;
            }
        }

        /// <summary>
        /// temporäres Export/Import-Verzeichnis im Windows-Temp-Ordner: {TEMP}\{PRODUCT}.{RANDOM}\
        /// </summary>
        public static string C10TransferTempPath
        {
            get
            {
                // The random folder name is fixed once per process by the static initializer, so
                // every call returns the same folder. EnsureDirectory runs on each call, not only
                // the first.
                DirectoryInfo info = new DirectoryInfo(C10_TRANSFER_TEMP_PATH);
                info.EnsureDirectory();
                return info.FullName;
            }
        }

        /// <summary>
        /// Rückgabe des Pfades zur UserOptions-Konfigurationsdatei
        /// </summary>
        public static string UserOptionsFile
        {
            get
            {
                return GetUserFilePath("CoreOptions.cfg");
            }
        }

        /// <summary>
        /// Rückgabe des Pfades zur Datei in der PrintSettings-Layoutdaten gespeichert werden
        /// </summary>
        public static string PrintSettingsToolbarLayoutDataFile
        {
            get
            {
                return GetUserFilePath("PrintSettingsToolbarLayoutData.xml");
            }
        }

        /// <summary>
        /// Rückgabe des Pfades zur Datei in der PrintPreview-Layoutdaten gespeichert werden
        /// </summary>
        public static string PrintPreviewToolbarLayoutDataFile
        {
            get
            {
                return GetUserFilePath("PrintPreviewToolbarLayoutData.xml");
            }
        }

        /// <summary>
        /// Pfad der Datei "titlePage.xml" unterhalb von UserPath
        /// </summary>
        public static string TitlePageMetadata
        {
            get
            {
                return Path.Combine(UserPath, "titlePage.xml");
            }
        }

        /// <summary>
        /// Kombiniert UserPath mit dem übergebenen Dateinamen.
        /// </summary>
        /// <param name="fileName">Dateiname</param>
        /// <returns>vollständiger Pfad zur Datei</returns>
        public static string GetUserFilePath(string fileName)
        {
            // Path.Combine returns fileName alone when it is rooted, so UserPath is then ignored.
            // A null fileName throws ArgumentNullException.
            return Path.Combine(UserPath, fileName);
        }

        /// <summary>
        /// absoluter Pfad zur lokalen Benutzer-Ablage; das Verzeichnis wird bei Bedarf angelegt.
        /// </summary>
        public static string UserPath
        {
            get
            {
                // Nothing is cached here: each access resolves the folder from CoreVersion and
                // runs EnsureDirectory again.
                DirectoryInfo info = new DirectoryInfo(SharedDirectories.GetCoreLocalUserDir(CoreVersion));
                info.EnsureDirectory();
                return info.FullName;
            }
        }

        /// <summary>
        /// Absoluter Pfad des automatischen Backups: ...\SessionBackup\Backup.c10
        /// </summary>
        public static string SessionBackupFile
        {
            get
            {
                // For example, a SessionBackupPath of "...\SessionBackup" gives
                // "...\SessionBackup\Backup.c10".
                return Path.Combine(SessionBackupPath, BACKUP_FILENAME + ".c10");
            }
        }

        /// <summary>
        /// Backup-Verzeichnis "SessionBackup" unterhalb der lokalen Benutzer-Ablage; das Verzeichnis wird bei Bedarf angelegt.
        /// </summary>
        public static string SessionBackupPath
        {
            get
            {
                // This is built from the same base as UserPath but not through UserPath, so
                // EnsureDirectory is called only for the SessionBackup folder.
                DirectoryInfo info = new DirectoryInfo(Path.Combine(SharedDirectories.GetCoreLocalUserDir(CoreVersion), "SessionBackup"));
                info.EnsureDirectory();
                return info.FullName;
            }
        }

        #region GetCoreRegistryValue - Registrierung-Werte

        /// <summary>
        /// liest einen Wert aus dem Installations-Registry-Schlüssel
        /// </summary>
        /// <param name="key">Name des gewünschten Werts</param>
        /// <param name="defaultValue">Wert, der zurückgegeben wird, wenn kein Eintrag vorhanden ist</param>
        /// <returns>ermittelter Wert aus Registry</returns>
        public static string GetCoreRegistryValue(string key, string defaultValue)
        {
            string result = defaultValue;
            try
            {
                // The key is opened read-only (writable: false).
                using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(SharedDirectories.GetCoreInstallDirRegistryKey(CoreVersion), false))
                {
                    if (registryKey != null)
                    {
                        // A value stored with a non-string registry type makes this cast throw
                        // InvalidCastException, which the catch below turns into defaultValue.
                        result = (string)registryKey.GetValue(key, defaultValue);

                        // read entry = null; indicates no entry or user deliberatly cleared content to use the default value
                        if(string.IsNullOrEmpty(result))
                        {
                            result = defaultValue;
                        }
                    }
                }
            }
            catch
            {
                // Any failure, whether access denied or a wrong value type, yields defaultValue
                // instead of an exception.
                result = defaultValue;
            }

            return result;
        }

        #endregion 

        #region Online-Hilfe

        /// <summary>
        /// absoluter Basis-Pfad für die Kontext-Hilfe
        /// </summary>
        public static string HelpRessourceRootPath
        {
            get
            {
                // This is a sibling of the startup folder. For example, "C:\App\bin" gives
                // "C:\App\bin\..\Help\ContextHelp", which Path.Combine does not normalize.
                return Path.Combine(APPLICATION_STARTUP_PATH, @"..", CORE_CONTEXTHELP_SUBDIR);
            }
        }

        /// <summary>
        /// Calls to this method are removed unless the calling code is compiled with DEBUG defined.
        /// fullPath is replaced only if the debug folder exists.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private static void OverrideHelpRessourceRootPathForDebugging(ref string fullPath)
        {
            string path = Path.Combine(APPLICATION_STARTUP_PATH,
                                       @"..\..\..\..\ext_Core",
                                       CORE_CONTEXTHELP_SUBDIR);

            if (Directory.Exists(path))
            {
                fullPath = path;
            }
        }

        #endregion

        /// <summary>
        /// This relative subfolder is shared by HelpRessourceRootPath and the debug override.
        /// </summary>
        private const string CORE_CONTEXTHELP_SUBDIR = @"Help\ContextHelp";

        #region temporäres Templates-Verz. in %localappdata%\Siemens AG\Telririo smartCore\Templates

        /// <summary>
        /// absoluter Basis-Pfad unterhalb von LocalApplicationData; das Verzeichnis wird bei Bedarf angelegt.
        /// </summary>
        public static string LocalCoreDataFolderPath
        {
            get
            {
                // The path is cached after the first access, so EnsureDirectory runs only once per
                // process. A folder deleted later is not recreated by this getter.
                if (string.IsNullOrEmpty(_localCoreDataFolderPath))
                {
                    _localCoreDataFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Siemens AG\\Telririo smartCore");
                    new DirectoryInfo(_localCoreDataFolderPath).EnsureDirectory();
                }
                return _localCoreDataFolderPath;
            }
        }

        private const string USERTEMPLATES_FOLDER = "Templates";

        /// <summary>
        /// Templates-Verzeichnis unterhalb von LocalCoreDataFolderPath; das Verzeichnis wird bei Bedarf angelegt.
        /// </summary>
        public static string LocalTemplatePath
        {
            get
            {
                if (string.IsNullOrEmpty(_localTemplatePath))
                {
                    // Reading LocalCoreDataFolderPath first ensures the parent folder before
                    // Templates is created.
                    _localTemplatePath = Path.Combine(LocalCoreDataFolderPath, USERTEMPLATES_FOLDER);
                    new DirectoryInfo(_localTemplatePath).EnsureDirectory();
                }
                return _localTemplatePath;
            }
        }

        #endregion

        #region Debugging - Helper-Methoden

        /// <summary>
        /// Liefert die Dateiversion des gestarteten Programms zurück
        /// </summary>
        public static string GetCoreAssemblyVersion()
        {
            // FileVersion comes from the file's version resource and can differ from CoreVersion,
            // which is the assembly version used for the user folders.
            return System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;
        }

        #endregion

        #region private Caching-Fields für persistente Pfad-Speicherung

        /// <summary>
        /// The value stays null until LocalCoreDataFolderPath is first read.
        /// </summary>
        static string _localCoreDataFolderPath = null;

        /// <summary>
        /// privater Cache für <see cref="LocalTemplatePath"/>
        /// </summary>
        private static string _localTemplatePath = null;

        #endregion
    }
}
