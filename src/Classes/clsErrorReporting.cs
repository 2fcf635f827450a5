/*
 * Builds a plain-text error report from the caller's error details plus facts about the machine,
 * the startup drive and the running application, then mails it over SMTP. ReportError shows a
 * notice, sends, confirms, and restarts the application whether or not sending succeeds.
 */
using System;
using System.Windows.Forms;

namespace DradaRo___Watch_Dog.Classes
{
    class clsErrorReporting
    {
        /// <summary>
        /// Arguments go into the body as given; Date and Time are text, so their format is whatever
        /// the caller passes.
        /// </summary>
        public void ReportError(string Date, string Time, string ErrorMessage, string InnerException, string Source, string HelpLink)
        {
            // Reports on the drive the application runs from.
            System.IO.DriveInfo SystemDrive = new System.IO.DriveInfo(System.IO.Path.GetPathRoot(Application.StartupPath));

            System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage("errorsender@errorreports.example", "errorhandler@errorreports.example");
            message.IsBodyHtml = false;
            message.Subject = "DradaRo - Watch Dog error report";
            // This runs before the try, so a null ErrorMessage or a failing drive or identity
            // query throws to the caller instead of reaching the error dialog. Disk sizes appear
            // as total bytes, then free bytes.
            message.Body = "***Watch Dog Error Report****\n\n\nReport created at: " + Date.ToString() + " at " + Time.ToString() + "\n\n" +
                           "------------------System information---------------\n\nOS: " + Environment.OSVersion.VersionString +
                           "\nProcessor count: " + Environment.ProcessorCount + "\nHard drive format: " + SystemDrive.DriveFormat + "\nHard drive total size: " +
                           SystemDrive.TotalSize + " / " + SystemDrive.TotalFreeSpace + "\n\n" + "Hard drive type: " + SystemDrive.DriveType + "\n\n" +
                           "----------------------Watch Dog--------------------" + "\n\n" + "Version: " + Application.ProductName + " " + Application.ProductVersion + "\n\n" +
                           "Open forms: " + Application.OpenForms.Count.ToString() + "\n\n" + "Current logged on user: " + System.Security.Principal.WindowsIdentity.GetCurrent().Name + "\n\n" +
                           "Input lang.: " + Application.CurrentInputLanguage.LayoutName + "\n\n" + "--------------------Error contents-----------------\n\n" + "Error message: " + ErrorMessage.ToString() + "\n\nStack trace: " + InnerException + "\n\n" +
                           "Source: " + Source + "\n\n" + "Help link: " + HelpLink;

            // With only a host given, the client uses the default SMTP port 25.
            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient("mail.errorreports.example");
            System.Net.NetworkCredential cred = new System.Net.NetworkCredential("SMTP_USERNAME", "SMTP_PASSWORD");
            smtp.Credentials = cred;
            try
            {
                // The notice blocks until OK is clicked, so sending starts only after the user
                // dismisses it.
                MessageBox.Show("U staat op het punt het error report te verzenden. Het verzenden van het repport kan even duren, u krijgt een melding zodra dit is voltooid.\n\n" +
                                "Klik op ok om het raport te verzenden.", "Watch Dog - Rapport verzenden", MessageBoxButtons.OK, MessageBoxIcon.Information);
                smtp.Send(message);
                MessageBox.Show("Het rapport is verzonden. Wij bedanken u voor het verzenden voor dit raport, zodat wij ons programma kunnen verbeteren.\n\n" +
                                "Watch Dog zal nu opnieuw worden gestart.", "Watch Dog - Rapport verzonden", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Restart();
            }
            catch (Exception ex)
            {
                // A send failure shows only the exception message, then restarts just as success
                // does, so the process is replaced either way.
                MessageBox.Show(ex.Message, "Watch Dog - Fout", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Restart();
            }
        }
    }
}
