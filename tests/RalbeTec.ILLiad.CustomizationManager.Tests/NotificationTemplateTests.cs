/*
 * Works the notification template form through its private click handlers. A new email template
 * gets a name, a subject and a tag from the tag menu, is saved, copied under a new name, and the
 * copy is deleted. A second test checks that a new unnamed template is kept when its save fails as
 * another new template is asked for. Rows are counted per name for NVTGC ILL.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    public class NotificationTemplateTests
    {
        private static int Count(string name)
        {
            // COUNT(*) always returns one row, so the int cast never meets null.
            return (int)Db.Scalar("SELECT COUNT(*) FROM NotificationTemplates WHERE Name = @p0 AND NVTGC = 'ILL'", name);
        }

        [Fact]
        public void TemplateIsMadeWithATagCopiedSavedAndDeleted()
        {
            Db.Init();
            // LIKE 'TestTemplate%' clears both the template and its copy left by earlier runs.
            Db.Scalar("DELETE FROM NotificationTemplates WHERE Name LIKE 'TestTemplate%'");
            FormNotificationTemplates form = new FormNotificationTemplates();
            Db.Answering(DialogResult.OK, () => form.Show());

            Db.Call(form, "NewEmailTemplate_ItemClick", null, null);
            NotificationTemplateControl template = Db.Field<NotificationTemplateControl>(form, "activeEmailTemplateControl");
            template.TemplateName = "TestTemplate";
            template.TemplateSubject = "Your request";
            RichTextBox body = Db.Field<RichTextBox>(template, "richTextBoxBody");
            // The body is made the active control before the tag click, and the saved EmailText is
            // then expected to be just the tag, <#Transaction.TransactionNumber>.
            template.ActiveControl = body;
            // Tags are found by caption, first the Transaction sub-menu and then its
            // TransactionNumber item; First throws if either is missing.
            BarSubItem transaction = (BarSubItem)Db.Field<PopupMenu>(template, "popupMenuAddTags").ItemLinks.Select(l => l.Item).First(i => i.Caption == "Transaction");
            transaction.ItemLinks.Select(l => l.Item).First(i => i.Caption == "TransactionNumber").PerformClick();
            Db.Call(form, "barButtonSave_ItemClick", null, null);
            Assert.Equal("<#Transaction.TransactionNumber>", Db.Scalar("SELECT EmailText FROM NotificationTemplates WHERE Name = 'TestTemplate'"));

            // After the copy, the same control object is renamed and saved, and each name then has
            // one row, so the copy is stored as its own row while the original keeps its name.
            Db.Call(form, "CopyTemplate_ItemClick", null, null);
            template.TemplateName = "TestTemplateCopy";
            Db.Call(form, "barButtonSave_ItemClick", null, null);
            Assert.Equal(1, Count("TestTemplate"));
            Assert.Equal(1, Count("TestTemplateCopy"));

            // After Yes at the confirmation, TestTemplateCopy is gone and TestTemplate remains, so
            // the delete acts on the copy saved last.
            Db.Answering(DialogResult.Yes, () => Db.Call(form, "barButtonDelete_ItemClick", null, null));
            Assert.Equal(0, Count("TestTemplateCopy"));
            Assert.Equal(1, Count("TestTemplate"));
            form.Dispose();
        }

        [Fact]
        public void UnsavedTemplateStaysWhenItsSaveFails()
        {
            Db.Init();
            FormNotificationTemplates form = new FormNotificationTemplates();
            Db.Answering(DialogResult.OK, () => form.Show());
            Db.Call(form, "NewEmailTemplate_ItemClick", null, null);
            NotificationTemplateControl template = Db.Field<NotificationTemplateControl>(form, "activeEmailTemplateControl");
            template.TemplateSubject = "Your request";

            // Yes at the save prompt; the save stops because the new template has no name.
            Db.Answering(DialogResult.Yes, () => Db.Call(form, "NewEmailTemplate_ItemClick", null, null));

            // Assert.Same checks that the very same control stays active with its subject
            // unchanged, so the unsaved template was not replaced.
            Assert.Same(template, Db.Field<NotificationTemplateControl>(form, "activeEmailTemplateControl"));
            Assert.Equal("Your request", template.TemplateSubject);
            form.Dispose();
        }
    }
}
