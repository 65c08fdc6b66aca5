/*
 * Sends e-mail through System.Net.Mail. SendMail builds a message for one recipient, attaches
 * files by path, sets up an SmtpClient with the given host, port, SSL flag and credentials, and
 * sends it, catching any exception so callers get no failure signal. SendMailMessage adds optional
 * single CC and BCC addresses and sends an HTML message through an SmtpClient configured from the
 * application configuration.
 */
using System;
using System.Linq;
using System.Net.Mail;
using Microsoft.VisualBasic;
using System.Net;

namespace Delved
{
    public class Mail
    {
        public static void SendMail(string From, string To, string Subject, string Body, string MailServer, 
            bool IsBodyHtml = true, int MailPort = 25, string []Attachments = null, 
            string  AuthUsername = null, string AuthPassword = null, bool EnableSSL = false )
        {
            // The addresses are parsed here, before the try block, so a malformed address throws
            // to the caller.
            MailMessage mail = new MailMessage(From, To);
            mail.Subject = Subject;
            mail.Body = Body;

            try
            {
                SmtpClient SmtpServer;
                SmtpServer = new SmtpClient(MailServer, MailPort);
                mail.IsBodyHtml = IsBodyHtml;
                NetworkCredential nw = new NetworkCredential();
                // Credentials are filled only when both values are given, but an empty credential
                // is still assigned below.
                if (AuthUsername != null && AuthPassword != null )
                {
                    nw.UserName = AuthUsername;
                    nw.Password = AuthPassword;
                }


                if (Attachments != null)
                {
                    foreach (string item in Attachments)
                    {
                        // Each item is a file path; a missing file throws, the catch swallows it
                        // and no mail is sent.
                        mail.Attachments.Add(new System.Net.Mail.Attachment(item));
                    }
                }

                SmtpServer.UseDefaultCredentials = false;
                SmtpServer.EnableSsl = EnableSSL;
                SmtpServer.Credentials = nw;
                SmtpServer.Send(mail);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Disposing the message also releases the attachments' file streams.
                mail.Dispose();
                mail = null;
            }
        }

        public static void SendMailMessage(string from, string recepient, string bcc, string cc, string subject, string body)
        {
            MailMessage message = new MailMessage();
            message.From = new MailAddress(from);
            message.To.Add(new MailAddress(recepient));

            // Null or empty values are skipped, and each field takes one address.
            if ((bcc != null) && (bcc != string.Empty))
                message.Bcc.Add(new MailAddress(bcc));

            if ((cc != null) && (cc != string.Empty))
                message.CC.Add(new MailAddress(cc));

            message.Subject = subject;
            message.Body = body;
            message.IsBodyHtml = true;

            // With no host given, the client reads its settings from configuration, and send
            // errors reach the caller.
            SmtpClient client = new SmtpClient();
            client.Send(message);
        }
    }
}
