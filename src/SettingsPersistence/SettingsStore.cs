/*
 * Keeps string settings in a Hashtable and stores them as a GZip-compressed binary file. Load
 * builds a path under the user's application data folder, inflates the file into a temp file and
 * parses it with ReadTable. Save and SaveTo write the table with WriteTable into a temp file and
 * compress that into the target. Save uses the path that Load stored, so Load must run first.
 * GetValue and SetValue only touch the table in memory, and file errors inside the try blocks are
 * shown as messages rather than thrown.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using Microsoft.VisualBasic.CompilerServices;
using Diagnostics;

namespace SettingsPersistence
{
    public class SettingsStore
    {
        private Hashtable settings;

        /// <summary>
        /// Full path of the settings file, set only by Load and reused by Save; it stays null until
        /// Load gets past its check.
        /// </summary>
        private string filePath;

        public SettingsStore()
        {
            this.settings = new Hashtable();
        }

        public void Load(string fileName, bool flag = false)
        {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(96))
            {
                try
                {
                    filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    // The parts are joined by plain concatenation, so any separator must come from
                    // the looked-up text or from fileName.
                    filePath += TextLookup.ResourceLookup.DfZGExqrKp(484);
                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }
                    filePath += fileName;
                    if (File.Exists(filePath))
                    {
                        // The table is replaced before reading, so a file that fails to parse
                        // leaves the store empty; a missing file leaves the current table as it
                        // was.
                        settings = new Hashtable();
                        string tempPath = Path.GetTempFileName();
                        try
                        {
                            using (FileStream compressedStream = File.Open(filePath, FileMode.Open))
                            {
                                using (FileStream tempStream = File.Create(tempPath))
                                {
                                    using (GZipStream gZipStream = new GZipStream(compressedStream, CompressionMode.Decompress))
                                    {
                                        gZipStream.CopyTo(tempStream);
                                    }
                                }
                            }
                            // A read failure still closes this stream and deletes the temp file.
                            using (FileStream serializationStream = new FileStream(tempPath, FileMode.Open))
                            {
                                settings = ReadTable(serializationStream);
                            }
                        }
                        finally
                        {
                            File.Delete(tempPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is put in the Visual Basic Err state while the message is
                    // shown and cleared after it.
                    ProjectData.SetProjectError(ex);
                    Messages.ShowMessage(TextLookup.ResourceLookup.DfZGExqrKp(488) + filePath + TextLookup.ResourceLookup.DfZGExqrKp(492) + ex.Message, default(Messages.MessageOptions), "", "");
                    ProjectData.ClearProjectError();
                }
            }
        }

        public void Save()
        {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(100))
            {
                // This is created outside the try, so a failure to make the temp file reaches the
                // caller.
                string tempPath = Path.GetTempFileName();
                try
                {
                    using (FileStream tempStream = new FileStream(tempPath, FileMode.Create))
                    {
                        // The table is fully written and its stream closed before the temp file is
                        // reopened for compression.
                        WriteTable(tempStream, settings);
                    }
                    using (FileStream tempStream = new FileStream(tempPath, FileMode.Open))
                    {
                        // File.Create truncates an existing settings file, so the old content is
                        // gone as soon as compression starts.
                        using (FileStream targetStream = File.Create(filePath))
                        {
                            using (GZipStream gZipStream = new GZipStream(targetStream, CompressionMode.Compress))
                            {
                                tempStream.CopyTo(gZipStream);
                            }
                        }
                    }
                    File.Delete(tempPath);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Messages.ShowMessage(TextLookup.ResourceLookup.DfZGExqrKp(496) + tempPath + TextLookup.ResourceLookup.DfZGExqrKp(492) + filePath, default(Messages.MessageOptions), "", "");
                    File.Delete(tempPath);
                    ProjectData.ClearProjectError();
                }
            }
        }

        public void SaveTo(string path)
        {
            // Unlike Save, this returns early when the lookup is true, and it writes to the given
            // path without changing filePath.
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(104))
            {
                return;
            }
            string tempPath = Path.GetTempFileName();
            try
            {
                using (FileStream tempStream = new FileStream(tempPath, FileMode.Create))
                {
                    WriteTable(tempStream, settings);
                }
                using (FileStream tempStream = new FileStream(tempPath, FileMode.Open))
                {
                    using (FileStream targetStream = File.Create(path))
                    {
                        using (GZipStream gZipStream = new GZipStream(targetStream, CompressionMode.Compress))
                        {
                            tempStream.CopyTo(gZipStream);
                        }
                    }
                }
                File.Delete(tempPath);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Messages.ShowMessage(TextLookup.ResourceLookup.DfZGExqrKp(496) + tempPath + TextLookup.ResourceLookup.DfZGExqrKp(492) + path, default(Messages.MessageOptions), "", "");
                File.Delete(tempPath);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Falls back to defaultValue only when the key is absent; for example, GetValue("x", "5")
        /// on an empty store returns "5".
        /// </summary>
        public string GetValue(string key, string defaultValue = "")
        {
            string result;
            if (!settings.ContainsKey(key))
            {
                result = defaultValue;
            }
            else
            {
                result = Conversions.ToString(settings[key]);
            }
            return result;
        }

        /// <summary>
        /// Adds a new key or overwrites an existing one; Hashtable compares string keys by ordinal
        /// equality, so "A" and "a" are separate settings.
        /// </summary>
        public void SetValue(string key, string value)
        {
            if (!settings.ContainsKey(key))
            {
                settings.Add(key, value);
            }
            else
            {
                settings[key] = value;
            }
        }

        private static void WriteTable(Stream stream, Hashtable table)
        {
            // The layout is an Int32 count, then for each entry a length-prefixed key, a bool
            // saying whether a value follows, and that value; for example, {"a": "1"} becomes 1,
            // "a", true, "1", and a null value writes false with no string.
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(table.Count);
            foreach (DictionaryEntry entry in table)
            {
                writer.Write(Conversions.ToString(entry.Key));
                string value = Conversions.ToString(entry.Value);
                writer.Write(value != null);
                if (value != null)
                {
                    writer.Write(value);
                }
            }
            // The writer is flushed but not disposed, so the caller's using block still owns and
            // closes the stream.
            writer.Flush();
        }

        private static Hashtable ReadTable(Stream stream)
        {
            BinaryReader reader = new BinaryReader(stream);
            Hashtable table = new Hashtable();
            // A zero or negative count gives an empty table; a truncated file throws
            // EndOfStreamException, which Load catches.
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string key = reader.ReadString();
                string value = reader.ReadBoolean() ? reader.ReadString() : null;
                // Indexer assignment lets a repeated key overwrite the earlier value, where Add
                // would throw.
                table[key] = value;
            }
            return table;
        }
    }
}
