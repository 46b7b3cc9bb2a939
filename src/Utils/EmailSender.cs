/*
 * Emails an error report to every recipient. The subject is the caller's subject tagged with the
 * current Windows user name, and the body carries the exception's message and stack trace. The
 * mail is sent over SMTP with SSL.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net;
using System.Security.Principal;

namespace EvtaZa.Utils
{
    public class EmailSender
    {
        public void SendEmailWithLogFile(List<string> recipientEmails, string subject, string body, Exception exception)
        {
            string fromAddress = "error-reports@mailer.example";
            string appPassword = "YOUR_APP_PASSWORD";
            // Create the email
            MailMessage mail = new MailMessage();
            mail.From = new MailAddress(fromAddress);
            foreach(string email in recipientEmails)
            {
                // MailAddress throws FormatException for a malformed address here, before the try
                // block, so that exception propagates out of this method.
                mail.To.Add(new MailAddress(email));
            }

            string userName = WindowsIdentity.GetCurrent().Name;
            mail.Subject = subject + ". UserName: " + userName;
            mail.Body = body + "\n"+exception.Message + "\n\n" + exception.StackTrace;

            SmtpClient smtpClient = new SmtpClient("smtp.gmail.com", 587);
            smtpClient.UseDefaultCredentials = false;
            smtpClient.EnableSsl = true;
            smtpClient.Credentials = new NetworkCredential(fromAddress, appPassword);

            // Send failures are logged through Serilog and not rethrown, so the caller gets no
            // signal that the report was not delivered.
            try
            {
                smtpClient.Send(mail);
            }
            catch (Exception e)
            {
                Log.Error(e, "Email Sending failed exception occurred");

            }
            mail.Dispose();
        }
    }
}
