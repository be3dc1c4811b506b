using System;
using System.IO;
using LibLastRip;
using ErrorEventArgs = LibLastRip.ErrorEventArgs;

namespace Example {

    /// <summary>
    /// Scans a text file, playing the library's part in raising the events and the caller's part
    /// in handling them.
    /// </summary>
    public class Program {

        #region Events

        /// <summary>
        /// An error occured.
        /// </summary>
        public static event EventHandler<ErrorEventArgs> Error;

        /// <summary>
        /// The file is scanned; the first argument is one of the SCANNING_ codes.
        /// </summary>
        public static event Action<int, ScanningEventArgs> Scanning;

        #endregion

        #region Methods

        /// <summary>
        /// Reads the file named by the first argument in blocks of 64 chars.
        /// </summary>
        /// <returns>1 after an error, else 0.</returns>
        public static int Main(string[] args) {
            Error += OnError;
            Scanning += OnScanning;
            if (args.Length == 0) {
                Error(null, new ErrorEventArgs("No file given."));
                return 1;
            }
            try {
                using (StreamReader reader = new StreamReader(args[0])) {
                    char[] block = new char[64];
                    int total = 0, read;
                    Scanning(ScanningEventArgs.SCANNING_STARTED, new ScanningEventArgs(0));
                    while ((read = reader.ReadBlock(block, 0, block.Length)) > 0) {
                        total += read;
                        Scanning(ScanningEventArgs.SCANNING_PROGRESS, new ScanningEventArgs(total));
                    }
                    Scanning(ScanningEventArgs.SCANNING_STOPPED, new ScanningEventArgs(total));
                }
            } catch (IOException e) {
                Error(null, new ErrorEventArgs("Could not read " + args[0], e));
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Prints the error, with the exception's type when there is one.
        /// </summary>
        static void OnError(object sender, ErrorEventArgs e) {
            string type = e.Exception == null ? "" : " (" + e.Exception.GetType().Name + ")";
            Console.WriteLine("Error: " + e.Message + type);
        }

        /// <summary>
        /// Prints the scanning progress, telling the code apart.
        /// </summary>
        static void OnScanning(int code, ScanningEventArgs e) {
            string state = "Scanning progress";
            if (code == ScanningEventArgs.SCANNING_STARTED) {
                state = "Scanning started";
            } else if (code == ScanningEventArgs.SCANNING_STOPPED) {
                state = "Scanning stopped";
            }
            Console.WriteLine(state + ": " + e.Streamprogress);
        }

        #endregion
    }
}
