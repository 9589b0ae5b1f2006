// Example of the ExchangeClient library: starts the stand-in Exchange server on a loopback port
// (the argument, else a free one) with the messages of ExchangeClientExample.Inbox.xml, then lists,
// reads, downloads, writes, sends and deletes mail through ExchangeServiceBindingWrp.
using System;
using System.IO;
using ExchangeClient;
using ExchangeClient.Exchange2007;
using ExchangeServer;

namespace ExchangeClientExample
{
    static class Program
    {
        const string m_mailbox = "office@example.test";

        static void Main(string[] args)
        {
            // The seed mailbox file is looked for next to the executable, not in the working
            // directory.
            string seed_file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExchangeClientExample.Inbox.xml");
            // A first argument must parse as an int, or int.Parse throws before the server starts.
            MailboxServer server = new MailboxServer(args.Length > 0 ? int.Parse(args[0]) : MailboxServer.FreePort(), seed_file);
            server.Start();
            // The using block disposes the wrapper before server.Stop runs.
            using (ExchangeServiceBindingWrp exchange = new ExchangeServiceBindingWrp("office", "secret", "example", server.Url))
            {
                string[] ids = exchange.GetEmailIDs(DistinguishedFolderIdNameType.inbox, m_mailbox, 10);
                Console.WriteLine("inbox ids: " + string.Join(", ", ids));

                // ids[0] needs at least one inbox message; an empty array throws
                // IndexOutOfRangeException.
                EmailMessageReader first = exchange.CreateEmailMessageReader(ids[0]);
                Console.WriteLine("subject: " + first.Subject);
                Console.WriteLine("sender: " + first.SenderEmailAddress);
                for (int i = 0; i < first.AttachmentsCount; ++i)
                {
                    Console.WriteLine("attachment: " + first.GetAttachmentName(i));
                }

                // The temp file takes the first attachment's name, so the first message must have
                // an attachment.
                string file = Path.Combine(Path.GetTempPath(), first.GetAttachmentName(0));
                first.DownloadFileAttachmentTypeTo(0, file);
                Console.WriteLine("downloaded " + file + ": " + new FileInfo(file).Length + " bytes");

                // The reply is created in the drafts folder and addressed from the mailbox back to
                // the original sender.
                EmailMessageEditor reply = exchange.CreateSingleEmailMessage(DistinguishedFolderIdNameType.drafts, m_mailbox, "Re: " + first.Subject, "Thank you.", m_mailbox, first.SenderEmailAddress, null, null);
                reply.AddFileAsAttacment(file);
                reply.Send();
                // Listing the sender's inbox shows whether the reply reached it.
                Console.WriteLine("sent, inbox ids of " + first.SenderEmailAddress + ": " + string.Join(", ", exchange.GetEmailIDs(DistinguishedFolderIdNameType.inbox, first.SenderEmailAddress, 10)));

                // The editor wraps the reader to delete the first message, and the response class
                // of the result is printed.
                Console.WriteLine("delete " + ids[0] + ": " + new EmailMessageEditor(first).Delete().ResponseClass);
                // The inbox is listed again to show the deleted id is gone.
                Console.WriteLine("inbox ids: " + string.Join(", ", exchange.GetEmailIDs(DistinguishedFolderIdNameType.inbox, m_mailbox, 10)));
            }
            server.Stop();
        }
    }
}
