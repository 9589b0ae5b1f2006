/*
 * Exercises the ExchangeClient wrapper against a local MailboxServer seeded from
 * ExchangeClientExample.Inbox.xml beside the test assembly. xUnit builds a new instance for each
 * test, so every test gets its own server on a free port and its own wrapper bound to that
 * server's URL. Dispose releases the wrapper, stops the server and deletes the temporary file that
 * tests use as an attachment source or a download target. The tests list, read, download, create,
 * send and delete messages, and check that error responses surface as
 * Exception_ResponseMessageNotSuccess.
 */
using System;
using System.IO;
using System.Linq;
using ExchangeClient;
using ExchangeClient.Exchange2007;
using ExchangeServer;
using Xunit;

/// <summary>
/// ExchangeClient through its wrapper against the stand-in Exchange server, seeded with the
/// example's mailbox (two messages in office@example.test's inbox, the first with report.txt).
/// </summary>
public class ExchangeClientTests : IDisposable
{
    const string office = "office@example.test";
    const DistinguishedFolderIdNameType inbox = DistinguishedFolderIdNameType.inbox;
    /// <summary>
    /// The field initializer runs before the constructor, so the server exists by the time it is
    /// started.
    /// </summary>
    readonly MailboxServer m_server = new MailboxServer(MailboxServer.FreePort(), Path.Combine(InBin.Dir, "ExchangeClientExample.Inbox.xml"));
    readonly ExchangeServiceBindingWrp m_exchange;
    /// <summary>
    /// GetTempFileName creates the file at once, empty; File.Delete in Dispose does not throw if a
    /// test already removed it.
    /// </summary>
    readonly string m_file = Path.GetTempFileName();

    public ExchangeClientTests()
    {
        m_server.Start();
        m_exchange = new ExchangeServiceBindingWrp("office", "secret", "example", m_server.Url);
    }

    public void Dispose()
    {
        m_exchange.Dispose();
        // The wrapper is disposed before its server stops.
        m_server.Stop();
        File.Delete(m_file);
    }

    [Fact]
    public void ListsReadsAndDownloadsInboxMail()
    {
        string[] ids = m_exchange.GetEmailIDs(inbox, office, 10);
        Assert.Equal(2, ids.Length);
        // A limit of 1 returns the first of the ids listed above.
        Assert.Equal(ids.Take(1), m_exchange.GetEmailIDs(inbox, office, 1));
        // A mailbox with no items gives an empty array, not an error.
        Assert.Empty(m_exchange.GetEmailIDs(inbox, "nobody@example.test", 10));

        EmailMessageReader mail = m_exchange.CreateEmailMessageReader(ids[0]);
        Assert.Equal("Quarterly report", mail.Subject);
        Assert.Equal("anna@example.test", mail.SenderEmailAddress);
        Assert.Equal(new[] { office }, mail.ToRecipients);
        Assert.True(mail.HasAttachments);
        Assert.Equal(1, mail.AttachmentsCount);
        Assert.Equal("report.txt", mail.GetAttachmentName(0));
        Assert.True(mail.Is_FileAttachmentType(0));

        mail.DownloadFileAttachmentTypeTo(0, m_file);
        Assert.Equal("Quarterly figures: sales rose in every region.\n", File.ReadAllText(m_file));
        File.Delete(m_file);
        m_exchange.DownloadFileAttachmentTypeTo(mail.GetAttachmentID(0), m_file);   // sends one id of its two slots
        // 47 is the byte length of the text checked above: 46 characters plus the newline.
        Assert.Equal(47, new FileInfo(m_file).Length);
    }

    [Fact]
    public void CreatedMessageWithAttachmentIsSentToItsRecipient()
    {
        File.WriteAllText(m_file, "minutes");
        // The padded recipient address still delivers to the bare address that the inbox lookup
        // below uses.
        EmailMessageEditor draft = m_exchange.CreateSingleEmailMessage(DistinguishedFolderIdNameType.drafts, office, "Minutes", "Attached.", office, " bob@example.test ", null, null);
        draft.Subject = "Minutes of Monday";
        draft.AddFileAsAttacment(m_file);
        draft.Send();   // the server refuses a stale change key, so the attachment's new key must have been kept

        // Single requires exactly one item in sent items after Send.
        string sent = m_exchange.GetEmailIDs(DistinguishedFolderIdNameType.sentitems, office, 10).Single();
        Assert.Equal("Minutes of Monday", m_exchange.CreateEmailMessageReader(sent).Subject);
        EmailMessageReader received = m_exchange.CreateEmailMessageReader(m_exchange.GetEmailIDs(inbox, "bob@example.test", 10).Single());
        Assert.Equal("Minutes of Monday", received.Subject);
        Assert.Equal(office, received.SenderEmailAddress);
        Assert.Equal(Path.GetFileName(m_file), received.GetAttachmentName(0));
        File.Delete(m_file);
        received.DownloadFileAttachmentTypeTo(0, m_file);
        Assert.Equal("minutes", File.ReadAllText(m_file));
    }

    [Fact]
    public void DeletedMessageLeavesTheInbox()
    {
        string[] ids = m_exchange.GetEmailIDs(inbox, office, 10);
        EmailMessageEditor editor = new EmailMessageEditor(m_exchange.CreateEmailMessageReader(ids[0]));

        Assert.Equal(ResponseClassType.Success, editor.Delete().ResponseClass);
        // The remaining ids keep their order, minus the deleted first one.
        Assert.Equal(ids.Skip(1), m_exchange.GetEmailIDs(inbox, office, 10));
    }

    [Fact]
    public void ErrorResponsesRaiseResponseMessageNotSuccess()
    {
        Exception_ResponseMessageNotSuccess e = Assert.Throws<Exception_ResponseMessageNotSuccess>(() => m_exchange.CreateEmailMessageReader("no-such-item"));
        Assert.Equal(ResponseClassType.Error, e.ResponseMessageType.ResponseClass);
        // The exception's message is the server's own MessageText.
        Assert.Equal(e.ResponseMessageType.MessageText, e.Message);
        Assert.Throws<Exception_ResponseMessageNotSuccess>(() => m_exchange.DownloadFileAttachmentTypeTo("no-such-attachment", m_file));
    }
}
