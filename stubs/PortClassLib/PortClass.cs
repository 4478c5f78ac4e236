// STAND-IN: the radio and its programming cable are a device that cannot be had here. This class
// plays the attached radio: it keeps what is written to it in a folder and answers reads from it.
// Settings (environment variables):
//   PORTCLASSLIB_FOLDER  the folder of the stand-in radios (default: the user's local application
//                        data folder, PortClassLib);
//   PORTCLASSLIB_MODEL   the model of the attached radio (default A1D).
// Each model is a radio of its own, in the subfolder of its name: lines.txt holds the parameter
// lines last written, state.txt the read/write password (first line) and the stunned state
// (second line, 1 when stunned), records/ the recordings, each a header of this stand-in (the
// 4 bytes "SREC" and the data length as 4 bytes, little-endian) before the voice data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PortClassLib
{
    public class PortClass
    {
        private const string RecordHead = "SREC";
        private const int RecordHeadLength = 8;

        private string folder;

        /// <summary>
        /// The model of the attached radio, e.g. "A1D"; set by Open.
        /// </summary>
        public string ModelName { get; private set; }

        /// <summary>
        /// Finds the attached radio; false when its folder cannot be reached.
        /// </summary>
        public bool Open()
        {
            string root = Environment.GetEnvironmentVariable("PORTCLASSLIB_FOLDER");
            if (string.IsNullOrEmpty(root))
            {
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PortClassLib");
            }
            ModelName = Environment.GetEnvironmentVariable("PORTCLASSLIB_MODEL");
            if (string.IsNullOrEmpty(ModelName))
            {
                ModelName = "A1D";
            }
            try
            {
                folder = Path.Combine(root, ModelName);
                Directory.CreateDirectory(Path.Combine(folder, "records"));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Stunned
        {
            get { return State()[1] == "1"; }
        }

        public bool HasPassword
        {
            get { return State()[0] != ""; }
        }

        /// <summary>
        /// The parameter lines the radio holds (none before its first write); null when the
        /// password is wrong.
        /// </summary>
        public string[] Read(string password)
        {
            if (password != State()[0])
            {
                return null;
            }
            string file = Path.Combine(folder, "lines.txt");
            return File.Exists(file) ? File.ReadAllLines(file, Encoding.UTF8) : new string[0];
        }

        /// <summary>
        /// Keeps the lines and the new read/write password; false when the password is wrong.
        /// </summary>
        public bool Write(string[] lines, string password, string newPassword)
        {
            string[] state = State();
            if (password != state[0])
            {
                return false;
            }
            File.WriteAllLines(Path.Combine(folder, "lines.txt"), lines, Encoding.UTF8);
            File.WriteAllLines(Path.Combine(folder, "state.txt"), new string[] { newPassword ?? "", state[1] });
            return true;
        }

        public string[] RecordNames()
        {
            List<string> names = new List<string>();
            foreach (string file in Directory.GetFiles(Path.Combine(folder, "records")))
            {
                names.Add(Path.GetFileName(file));
            }
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }

        /// <summary>
        /// The recording as the radio keeps it, or its voice data alone.
        /// </summary>
        public byte[] ReadRecord(string name, bool removeHead)
        {
            byte[] data = File.ReadAllBytes(Path.Combine(Path.Combine(folder, "records"), name));
            bool hasHead = data.Length >= RecordHeadLength && Encoding.ASCII.GetString(data, 0, 4) == RecordHead;
            if (!removeHead || !hasHead)
            {
                return data;
            }
            int length = Math.Min(BitConverter.ToInt32(data, 4), data.Length - RecordHeadLength);
            byte[] voice = new byte[length];
            Array.Copy(data, RecordHeadLength, voice, 0, length);
            return voice;
        }

        public void DeleteRecords()
        {
            foreach (string file in Directory.GetFiles(Path.Combine(folder, "records")))
            {
                File.Delete(file);
            }
        }

        private string[] State()
        {
            string file = Path.Combine(folder, "state.txt");
            string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            return new string[] { lines.Length > 0 ? lines[0] : "", lines.Length > 1 ? lines[1] : "0" };
        }
    }
}
