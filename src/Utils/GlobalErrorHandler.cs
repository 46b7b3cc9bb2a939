/*
 * Reports an exception in three steps: it logs it through Serilog and shows a modal error box.
 * After the user dismisses the box, it passes the exception to EmailSender to send a report.
 * MessageBox.Show blocks, so the email goes out only after OK is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace EvtaZa.Utils
{
    public class GlobalErrorHandler
    {
        /// <summary>
        /// One EmailSender is created per handler instance.
        /// </summary>
        private EmailSender emailSender = new EmailSender();

        public void handleError(Exception exception, string logPath)
        {
            // Log the exception
            Serilog.Log.Error(exception, "Unhandled exception occurred");

            // Display an error message to the user
            MessageBox.Show("The app unexpectedly closed because of an error. An error report will be sent to the developer soon", "Unexpected Error!!!", MessageBoxButton.OK, MessageBoxImage.Error);

            //Send mail to developer
            emailSender.SendEmailWithLogFile(new List<string>{ "maintainer.one@mail.example", "maintainer.two@mail.example" }, "IRSBangla Error Report", "Please find the attached error log file.", exception);
        }
    }
}
