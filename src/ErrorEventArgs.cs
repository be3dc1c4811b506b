using System;

namespace LibLastRip {
    
    /// <summary>
    /// An error occured.
    /// </summary>
    public class ErrorEventArgs : EventArgs {

        #region Fields

        /// <summary>
        /// The thrown exception.
        /// </summary>
        protected Exception e = null;

        /// <summary>
        /// Converted exception
        /// </summary>
        protected string _Message = "";

        #endregion

        #region Constructors

        /// <summary>
        /// With this constructor the exception field keeps its null default.
        /// </summary>
        internal ErrorEventArgs(string Message) {
            // A null Message replaces the empty-string default, so Message can then return null.
            this._Message = Message;
        }

        internal ErrorEventArgs(string Message, Exception e) {
            this._Message = Message;
            this.e = e;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the exception.
        /// </summary>
        public Exception Exception {
            // Returns null when the message-only constructor was used; check before reading its
            // members.
            get { return e; }
        }

        /// <summary>
        /// Returns the exception's Message
        /// </summary>
        public string Message {
            get { return _Message; }
        }

        #endregion
    }
}
