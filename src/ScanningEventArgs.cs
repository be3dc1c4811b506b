using System;

namespace LibLastRip {

    /// <summary>
    /// Describes an event when a track is scanned.
    /// </summary>
    public class ScanningEventArgs : EventArgs {

        #region Constants

        /// <summary>
        /// Signifies the start of scanning.
        /// </summary>
        public static int SCANNING_STARTED = 1;

        /// <summary>
        /// Signifies the end of scanning.
        /// </summary>
        public static int SCANNING_STOPPED = 2;

        /// <summary>
        /// Signifies a progress notification in scanning.
        /// </summary>
        public static int SCANNING_PROGRESS = 3;

        #endregion

        #region Fields

        /// <summary>
        /// Streamreader's progress.
        /// </summary>
        protected int _Streamprogress;
        #endregion

        #region Constructors

        /// <summary>
        /// Indicates a streamprogress event.
        /// </summary>
        /// <param name="param">The amount of chars have been read by the streamreader.</param>
        public ScanningEventArgs(int param) {
            // The count is stored as given, with no range check, so zero or a negative value
            // reaches Streamprogress unchanged.
            this._Streamprogress = param;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns how many chars have been read by the Streamreader.
        /// </summary>
        public int Streamprogress {
            // Only the character count is carried here; which SCANNING_ code applies is not stored
            // in this object and must be known by the receiver.
            get { return _Streamprogress; }
        }

        #endregion
    }
}
