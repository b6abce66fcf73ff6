/*
 * Carries a name and the exception raised while scanning it to a failure handler, which can clear
 * ContinueRunning to ask that scanning stop.
 */
using System;

namespace ICSharpCode.SharpZipLib.Core
{
    public class ScanFailureEventArgs
    {
        #region Constructors

        public ScanFailureEventArgs(string name, Exception e)
        {
            name_ = name;
            exception_ = e;
            // ContinueRunning starts true, so scanning goes on unless the receiver changes it.
            continueRunning_ = true;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The applicable name.
        /// </summary>
        public string Name
        {
            get { return name_; }
        }

        /// <summary>
        /// The applicable exception.
        /// </summary>
        public Exception Exception
        {
            get { return exception_; }
        }

        /// <summary>
        /// Get / set a value indicating wether scanning should continue.
        /// </summary>
        public bool ContinueRunning
        {
            get { return continueRunning_; }
            set { continueRunning_ = value; }
        }
        #endregion

        #region Instance Fields

        private string name_;
        private Exception exception_;
        private bool continueRunning_;
        #endregion

    }
}
