/*
 * Builds an HTML MailMessage from configuration and the caller's arguments and hands it to
 * SmtpClient, which either delivers over the network or writes the message into a folder. Send
 * disposes both the message and the client when it ends, and disposing the message also disposes
 * the attachments passed in, so callers must not reuse them.
 */
using System.IO;
using System.Net;
using System.Net.Mail;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;

namespace WebSite.Services.Email
{
    /// <summary>Sends the site's mail: by SMTP where Mail:Host is set, otherwise as .eml files into the folder
    /// Mail:PickupFolder (the stand-in for a mail server).</summary>
    public class EmailService(IConfiguration configuration, IWebHostEnvironment environment)
    {
        public void Send(string to, string subject, string body, params Attachment[] attachments)
        {
            // When Mail:From is unset, a fixed local sender address is used.
            using var message = new MailMessage(configuration["Mail:From"] ?? "sinapsis@localhost", to, subject, body) { IsBodyHtml = true };
            foreach (var attachment in attachments) message.Attachments.Add(attachment);
            using var client = new SmtpClient();
            var host = configuration["Mail:Host"];
            if (string.IsNullOrEmpty(host))
            {
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                // A relative PickupFolder resolves against the content root; an absolute one is
                // used as is, since Path.Combine drops the first part when the second is rooted.
                client.PickupDirectoryLocation = Path.GetFullPath(Path.Combine(environment.ContentRootPath, configuration["Mail:PickupFolder"] ?? "App_Data/mail"));
                // SmtpClient needs the pickup directory to exist; CreateDirectory makes it and
                // does nothing if it is already there.
                Directory.CreateDirectory(client.PickupDirectoryLocation);
            }
            else
            {
                client.Host = host;
                // A missing or non-numeric Mail:Port falls back to 25.
                client.Port = int.TryParse(configuration["Mail:Port"], out var port) ? port : 25;
                // Only the exact lowercase string true turns SSL on; True or 1 leave it off.
                client.EnableSsl = configuration["Mail:Ssl"] == "true";
                // Credentials are set only when a user is configured; otherwise the client sends
                // without authenticating.
                if (!string.IsNullOrEmpty(configuration["Mail:User"]))
                    client.Credentials = new NetworkCredential(configuration["Mail:User"], configuration["Mail:Password"]);
            }
            // Send is synchronous and throws on delivery failure, and nothing here catches the
            // exception.
            client.Send(message);
        }
    }
}
