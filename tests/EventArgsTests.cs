/*
 * Checks that ErrorEventArgs keeps its message and exception, leaving the exception null for a
 * message alone, and that ScanningEventArgs keeps its count and has three distinct codes.
 */
using System;
using System.Linq;
using Xunit;

namespace LibLastRip.Tests {

    /// <summary>
    /// One test a job: the error report and the scanning progress.
    /// </summary>
    public class EventArgsTests {

        [Fact]
        public void ErrorReportCarriesMessageAndException() {
            Exception cause = new InvalidOperationException("cause");
            ErrorEventArgs withException = new ErrorEventArgs("failed", cause);
            Assert.Equal("failed", withException.Message);
            // Same checks identity, so the exact exception object is kept.
            Assert.Same(cause, withException.Exception);

            ErrorEventArgs messageOnly = new ErrorEventArgs("failed");
            Assert.Equal("failed", messageOnly.Message);
            Assert.Null(messageOnly.Exception);
        }

        [Fact]
        public void ScanningProgressCarriesCountAndDistinctCodes() {
            Assert.Equal(150, new ScanningEventArgs(150).Streamprogress);
            Assert.Equal(0, new ScanningEventArgs(0).Streamprogress);
            // Three distinct values prove the codes differ pairwise, which lets OnScanning tell
            // them apart.
            Assert.Equal(3, new[] {
                ScanningEventArgs.SCANNING_STARTED,
                ScanningEventArgs.SCANNING_PROGRESS,
                ScanningEventArgs.SCANNING_STOPPED }.Distinct().Count());
        }
    }
}
