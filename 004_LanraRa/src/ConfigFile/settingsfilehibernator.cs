/*
 * Reads and writes the program's XML settings files, namely closed-loop, OLA closed-loop,
 * firmware, configuration, motor type, motor settings, scope function and motor torque, with one
 * XmlSerializer per file type kept in static fields. Each Load method opens a path or stream,
 * deserializes and casts the result. On any exception a Load method builds a message from the
 * exception and its inner exception, passes it to Error.createError, shows it in a MessageBox and
 * returns null, so callers check for null instead of catching. Save methods overwrite their target
 * and report failures the same way without rethrowing. LoadFrom also recognises two older motor
 * settings formats from the deserializer's error text and converts them to the current type.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using LanraRa.ConvertXML.OldVersion;
using LanraRa.ConvertXML.Version051;

using Command.Errors;
using LanraRa.Constants;

namespace LanraRa.ConfigFile
{
    public static class SettingsFileHibernator
    {
        /// <summary>
        /// Serializers are built once, when the class is first used, because XmlSerializer
        /// construction is costly. If any of these types cannot be serialized, the constructor
        /// throws and every later use of the class fails with a TypeInitializationException. This
        /// one serves only LoadFromMotorSettingsFileVersion051.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer serializerSettingsVersion051 = new System.Xml.Serialization.XmlSerializer(typeof(LanraRa.ConvertXML.Version051.MotorSettingsFile));
        /// <summary>
        /// Older settings format, read only by LoadFromOldFile when LoadFrom detects it.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer serializerSettings = new System.Xml.Serialization.XmlSerializer(typeof(LanraRa.ConvertXML.OldVersion.SettingsFile));
        /// <summary>
        /// Current motor settings type, shared by LoadFrom and SaveTo, so a saved file reads back
        /// through the same mapping.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer serializerMotorSettings = new System.Xml.Serialization.XmlSerializer(typeof(MotorSettingsFile));
        private static System.Xml.Serialization.XmlSerializer serializerConfiguration = new System.Xml.Serialization.XmlSerializer(typeof(ConfigurationFile));
        private static System.Xml.Serialization.XmlSerializer serializerClosedLoop = new System.Xml.Serialization.XmlSerializer(typeof(ClosedLoopFile));
        private static System.Xml.Serialization.XmlSerializer serializerFirmware = new System.Xml.Serialization.XmlSerializer(typeof(FirmwareFile));
        /// <summary>
        /// Shared by SaveScopeFunction and LoadScopeFunktion.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer serializerScopeFunction = new System.Xml.Serialization.XmlSerializer(typeof(ScopeFunctionSettingFile));
        private static System.Xml.Serialization.XmlSerializer serializerMotorType = new System.Xml.Serialization.XmlSerializer(typeof(MotorTypeFile));
        private static System.Xml.Serialization.XmlSerializer serializerClosedLoopOla = new System.Xml.Serialization.XmlSerializer(typeof(ClosedLoopOlaFile));

        /// <summary>
        /// Shared by LoadMotorTorqueFile and SaveMotorTorqueSettingFile.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer serializerMotorTorqueSettings = new System.Xml.Serialization.XmlSerializer(typeof(MotorTorqueSettingFile));

        /// <summary>
        /// Reads from a caller-given path and returns null, after reporting, when the file is
        /// missing or unreadable or its root element does not match ClosedLoopOlaFile.
        /// </summary>
        public static LanraRa.ConfigFile.ClosedLoopOlaFile LoadClosedLoopOlaFile(string fileName)
        {
            try
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(fileName))
                {
                    return (LanraRa.ConfigFile.ClosedLoopOlaFile)serializerClosedLoopOla.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                // XmlSerializer wraps parse failures in an InvalidOperationException whose inner
                // exception holds the detail, so both texts are joined with a space.
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                // The error is recorded before the modal dialog is shown, so it is logged even
                // while the dialog waits for the user.
                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileLoad, fileName);
                // The dialog text is the formatted prefix, naming the file, followed directly by
                // the raw exception text.
                MessageBox.Show(err + error);
                return null;
            }
        }



        /// <summary>
        /// The serializer was built for the concrete ClosedLoopOlaFile type. Passing any other
        /// implementation of the interface makes Serialize throw InvalidOperationException, which
        /// is caught and shown like an I/O error.
        /// </summary>
        public static void SaveClosedLoopOlaFile(string fileName, LanraRa.Interface.IClosedLoopOlaFile closedLoopOlaFile)
        {
            try
            {
                // The append flag is false, so an existing file is truncated when opened rather
                // than appended to.
                using (StreamWriter writer = new StreamWriter(fileName, false))
                {
                    serializerClosedLoopOla.Serialize(writer, closedLoopOlaFile);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileSave, fileName);
                MessageBox.Show(err + error);
            }
        }

        /// <summary>
        /// Reads firmware data already held in memory. Disposing the StreamReader also disposes the
        /// MemoryStream, so the caller cannot reuse the stream after this call.
        /// </summary>
        public static LanraRa.ConfigFile.FirmwareFile LoadFirmwareFile(MemoryStream firmwareFile)
        {
            try
            {
                // Rewinds the stream so a stream that was just written is read from its start.
                // Without this the reader would begin at the end and deserialization would fail.
                firmwareFile.Seek(0, SeekOrigin.Begin);
                using (System.IO.StreamReader reader = new System.IO.StreamReader(firmwareFile))
                {
                    return (LanraRa.ConfigFile.FirmwareFile)serializerFirmware.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {
                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                // The stream has no name, so the message names the firmware version file constant.
                string err = string.Format(Messages.errorFileLoad, LanraRa.Constants.FileNames.FIRMWARE_VERSION_FILE);
                MessageBox.Show(err + error);
                return null;
            }
        }

        /// <summary>
        /// Path overload of the same read. Its error message also names the constant, not
        /// firmwareFilePath.
        /// </summary>
        public static LanraRa.ConfigFile.FirmwareFile LoadFirmwareFile(string firmwareFilePath)
        {
            try
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(firmwareFilePath))
                {
                    return (LanraRa.ConfigFile.FirmwareFile)serializerFirmware.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {
                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileLoad, LanraRa.Constants.FileNames.FIRMWARE_VERSION_FILE);
                MessageBox.Show(err + error);
                return null;
            }
        }

        public static LanraRa.ConfigFile.ClosedLoopFile LoadClosedLoopFile()
        {
            try
            {
                // The path is relative to the process's current working directory, not the
                // executable's folder.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(@"./" + LanraRa.Constants.FileNames.CLOSEDLOOP_FILE))
                {
                    return (LanraRa.ConfigFile.ClosedLoopFile)serializerClosedLoop.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {
                    // Unlike the other methods, the inner message here replaces the outer one
                    // instead of being appended.
                    error = e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileLoad, LanraRa.Constants.FileNames.CLOSEDLOOP_FILE);
                MessageBox.Show(err + error);
                return null;
            }
        }

        public static LanraRa.ConfigFile.ConfigurationFile LoadConfigurationFile()
        {
            try
            {
                // Fixed path relative to the working directory. SaveConfigurationFile writes the
                // same path.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(@"./" + LanraRa.Constants.FileNames.CONFIGURATION_FILE))
                {
                    return (LanraRa.ConfigFile.ConfigurationFile)serializerConfiguration.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileLoad, LanraRa.Constants.FileNames.CONFIGURATION_FILE);
                MessageBox.Show(err + error);
                return null;
            }
        }

        /// <summary>
        /// Overwrites the fixed configuration file. The object must be a ConfigurationFile for the
        /// serializer to accept it.
        /// </summary>
        public static void SaveConfigurationFile(LanraRa.Interface.IConfigurationFile configurationFile)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(@"./" + LanraRa.Constants.FileNames.CONFIGURATION_FILE, false))
                {
                    serializerConfiguration.Serialize(writer, configurationFile);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileSave, LanraRa.Constants.FileNames.CONFIGURATION_FILE);
                MessageBox.Show(err + error);
            }
        }

        public static MotorTypeFile LoadMotorTypeFile()
        {
            try
            {
                // Fixed path relative to the working directory. There is no matching save method.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(@"./" + LanraRa.Constants.FileNames.MOTORTYPE_FILE))
                {
                    return (LanraRa.ConfigFile.MotorTypeFile)serializerMotorType.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileLoad, LanraRa.Constants.FileNames.MOTORTYPE_FILE);
                MessageBox.Show(err + error);
                return null;
            }
        }

        /// <summary>
        /// Loads a motor settings file in the current format. If the root element is not
        /// recognised, it falls back to one of two older formats and converts the result.
        /// </summary>
        public static MotorSettingsFile LoadFrom(string fileName)
        {
            try
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(fileName))
                {
                    return (MotorSettingsFile)serializerMotorSettings.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                // For a document whose root element is not the expected one, XmlSerializer's inner
                // exception message reads like "<RootName xmlns=''> was not expected.". The text
                // is lowercased and searched for a known root. For example, a file rooted at
                // <SettingsFile> matches the first test, and one rooted at <OperatingMode> matches
                // the second.
                if (e.InnerException != null)
                {
                    if (!e.InnerException.Message.Equals("") && e.InnerException.Message.ToLower().IndexOf("<settingsfile xmlns=", 0) >= 0)
                    {
                        // The file is read a second time with the old-format serializer.
                        LanraRa.ConvertXML.OldVersion.SettingsFile sf = LoadFromOldFile(fileName);
                        if (sf == null)
                        {
                            // LoadFromOldFile has already shown its own dialog, so returning null
                            // here avoids a second one.
                            return null;
                        }
                        // Conversion happens only in memory. The file on disk keeps its old format
                        // until the caller saves the result through SaveTo.
                        LanraRa.ConfigFile.MotorSettingsFile msf = sf.getMotorSettingsFile();
                        return msf;
                    }
                    if (!e.InnerException.Message.Equals("") && e.InnerException.Message.ToLower().IndexOf("<operatingmode xmlns=", 0) >= 0)
                    {
                        // Second fallback: the file is re-read with the version 051 serializer.
                        LanraRa.ConvertXML.Version051.MotorSettingsFile sf = LoadFromMotorSettingsFileVersion051(fileName);
                        if (sf == null)
                        {
                            return null;
                        }
                        // Converts the older object to the current MotorSettingsFile the same way
                        // as the first fallback.
                        LanraRa.ConfigFile.MotorSettingsFile msf = sf.getMotorSettingsFile();
                        return msf;
                    }
                    // Any other inner-exception failure reports only the outer message and also
                    // writes it to the console.
                    string error = e.Message;
                    System.Console.WriteLine("LoadFrom; exception: " + error);

                    Error.createError(true, error, 0);

                    string err = string.Format(Messages.errorFileLoad, fileName);
                    MessageBox.Show(err + error);
                }
                else
                {
                    // No inner exception, as when the StreamReader constructor fails for a missing
                    // file or a denied path.
                    string error = e.Message;
                    System.Console.WriteLine("LoadFrom; exception: " + error);

                    Error.createError(true, error, 0);

                    string err = string.Format(Messages.errorFileLoad, fileName);
                    MessageBox.Show(err + error);
                }
                return null;
            }
        }

        public static void SaveTo(string fileName, LanraRa.Interface.IMotorSettingsFile settingsFile)
        {
            try
            {
                // A null or empty name writes nothing and reports nothing, so the caller gets no
                // sign that no save happened.
                if (fileName != null && fileName.Length > 0)
                {
                    using (StreamWriter writer = new StreamWriter(fileName, false))
                    {
                        // The object must be the concrete MotorSettingsFile type. Any other
                        // implementation makes Serialize throw, and that is reported below.
                        serializerMotorSettings.Serialize(writer, settingsFile);

                    }
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileSave, fileName);
                MessageBox.Show(err + error);
            }
        }

        public static void SaveScopeFunction(string fileName, LanraRa.Interface.IScopeFunctionSettingFile scopeFunctionSettingFile)
        {
            try
            {
                // Same guard as SaveTo: a null or empty name is skipped silently.
                if (fileName != null && fileName.Length > 0)
                {
                    using (StreamWriter writer = new StreamWriter(fileName, false))
                    {
                        serializerScopeFunction.Serialize(writer, scopeFunctionSettingFile);
                    }
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileSave, fileName);
                MessageBox.Show(err + error);

            }
        }

        /// <summary>
        /// Counterpart of SaveScopeFunction. It returns null after reporting on any failure.
        /// </summary>
        public static LanraRa.ConfigFile.ScopeFunctionSettingFile LoadScopeFunktion(string fileName)
        {
            try
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(fileName))
                {
                    return (LanraRa.ConfigFile.ScopeFunctionSettingFile)serializerScopeFunction.Deserialize(reader);

                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {
                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileLoad, fileName);
                MessageBox.Show(err + error);
                return null;
            }

        }

        /// <summary>
        /// Used only by LoadFrom. Failures are reported with the old-file message, so the user sees
        /// that the conversion path was taken.
        /// </summary>
        private static LanraRa.ConvertXML.OldVersion.SettingsFile LoadFromOldFile(string fileName)
        {
            try
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(fileName))
                {
                    return (LanraRa.ConvertXML.OldVersion.SettingsFile)serializerSettings.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorOldFileLoad, fileName);
                MessageBox.Show(err + error);
                return null;
            }
        }

        /// <summary>
        /// Used only by LoadFrom for files rooted at OperatingMode. It reports errors with the same
        /// old-file message.
        /// </summary>
        private static LanraRa.ConvertXML.Version051.MotorSettingsFile LoadFromMotorSettingsFileVersion051(string fileName)
        {
            try
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(fileName))
                {
                    return (LanraRa.ConvertXML.Version051.MotorSettingsFile)serializerSettingsVersion051.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorOldFileLoad, fileName);
                MessageBox.Show(err + error);
                return null;
            }
        }

        public static MotorTorqueSettingFile LoadMotorTorqueFile(string fileName)
        {
            try
            {
                // A missing file returns null without a dialog. Null therefore means either that
                // the file is absent or that a load failed and was reported.
                if (!File.Exists(fileName))
                {
                    return null;
                }

                using (System.IO.StreamReader reader = new System.IO.StreamReader(fileName))
                {
                    return (LanraRa.ConfigFile.MotorTorqueSettingFile)serializerMotorTorqueSettings.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                // This load failure uses the errorOldFileLoad message text, not errorFileLoad.
                string err = string.Format(Messages.errorOldFileLoad, fileName);
                MessageBox.Show(err + error);
                return null;
            }
        }

        public static void SaveMotorTorqueSettingFile(string fileName, LanraRa.Interface.IMotorTorqueSettingFile motorTorqueSettingFile)
        {
            try
            {
                // A null or empty name skips the write silently, as in the other save methods that
                // check their name.
                if (fileName != null && fileName.Length > 0)
                {
                    using (StreamWriter writer = new StreamWriter(fileName, false))
                    {
                        serializerMotorTorqueSettings.Serialize(writer, motorTorqueSettingFile);
                    }
                }
            }
            catch (Exception e)
            {
                string error = e.Message;
                if (e.InnerException != null)
                {

                    error += " " + e.InnerException.Message;
                }

                Error.createError(true, error, 0);

                string err = string.Format(Messages.errorFileSave, fileName);
                MessageBox.Show(err + error);
            }
        }
    }
}
