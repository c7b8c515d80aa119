using System;
using System.Linq;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;
using ApplianceStandIn;
using CalroRia.Common;
using CalroRia.Views.Spamfinder;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Solterix.Api;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The spam and CISS queues, reached from the add-in's ribbon as a user does.</summary>
    [Collection(ApplianceCollection.Name)]
    public class SpamTests
    {
        private readonly ApplianceFixture appliance;
        private readonly ProgramFixture program;

        public SpamTests(ApplianceFixture appliance)
        {
            this.appliance = appliance;
            program = appliance.Program;
        }

        [Fact]
        public void SpamFromTheSpamfinderMenuShowsTheQueueOfTheUsersAddresses()
        {
            program.LogOn();
            program.Click(10003);
            program.WaitFor(() => program.ActiveView is CissQueueView, "the CISS view");

            Assert.True(program.IsEnabled(10008));
            program.Do(() =>
            {
                object spam = program.Session.Window.FindControls("10002").OfType<ADXRibbonButton>().First(b => b.Parent is ADXRibbonMenu && ((ADXRibbonMenu)b.Parent).Tag == 10008);
                program.Session.Window.ClickControl(spam);
            });

            Assert.Equal(new[] { "1002", "1001", "1003", "1005", "1006" }, Rows("spam"));
            Assert.Equal("5 items", program.Do(() => Ui.Field<BarStaticItem>(program.ActiveView, "barStaticItemStatus").Caption));
        }

        [Fact]
        public void SearchFindsBySenderOrByRecipient()
        {
            program.LogOn();
            Rows("spam");

            Search("CHEAP", "barButtonItemSender");
            program.WaitFor(() => RowIDs().SequenceEqual(new[] { "1001" }), "the sender search");

            Search("jd@", "barButtonItemRecipient");
            program.WaitFor(() => RowIDs().SequenceEqual(new[] { "1005", "1006" }), "the recipient search");
        }

        [Fact]
        public void TheCissSearchCaptionFollowsTheChosenField()
        {
            program.LogOn();
            Rows("ciss");

            foreach (string field in new[] { "barButtonItemRecipient", "barButtonItemSender" })
            {
                string caption = program.Do(() =>
                {
                    BarButtonItem button = Ui.Field<BarButtonItem>(program.ActiveView, field);
                    button.Down = true;
                    return button.Caption;
                });
                Assert.Equal(caption, program.Do(() => Ui.Field<BarSubItem>(program.ActiveView, "barSubItemQueryType").Caption));
            }
        }

        [Fact]
        public void CissShowsTheCissQueueOfTheUsersAddresses()
        {
            program.LogOn();
            program.Click(10003);

            Assert.Equal(new[] { "2001", "2002", "2003" }, Rows("ciss"));
        }

        [Theory]
        [InlineData(10201, "spam", "1003", "winner@lottery-intl.example", "claim_form.pdf", "international lottery")]
        [InlineData(10301, "ciss", "2003", "tools@devtools.example", "setup.exe", "installer you asked for")]
        public void ShowMailOpensTheSelectedMailWithHeaderBodyAndAttachments(int command, string queue, string recipientID, string sender, string attachment, string body)
        {
            program.LogOn();
            Select(queue, recipientID);

            AssertMailShown(() => program.Click(command), recipientID, sender, attachment, body);
        }

        [Fact]
        public void DoubleClickOnARowOpensItsMail()
        {
            program.LogOn();
            Select("spam", "1006");
            // The view hit-tests the mouse position, so the pointer is put on the row before the double click.
            AssertMailShown(() => program.Do(() =>
            {
                DataGridView grid = Grid();
                Rectangle cell = grid.GetCellDisplayRectangle(2, grid.CurrentCell.RowIndex, false);
                Cursor.Position = grid.PointToScreen(new System.Drawing.Point(cell.X + 3, cell.Y + 3));
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
            }), "1006", "info@partner-shop.example", "invoice_55120.pdf", "thank you for your order");
        }

        [Theory]
        [InlineData(10203, "spam", new[] { "1001", "1003" })]
        [InlineData(10303, "ciss", new[] { "2002" })]
        public void DeliverDeliversTheSelectedMailsAndTheyLeaveTheList(int command, string queue, string[] recipientIDs)
        {
            program.LogOn();
            Select(queue, recipientIDs);

            program.Click(command);

            program.WaitFor(() => !RowIDs().Intersect(recipientIDs).Any(), "the delivered mails to leave the list");
            Assert.StartsWith("Do you want to deliver the selected", Ui.Messages.Single());
            Assert.Equal(recipientIDs, appliance.Server.Data.Spamfinder.Delivered.Select(i => i.RecipientID));
            // Each recipient's copy is delivered on its own: the other recipient of 1003's mail keeps hers.
            Assert.Contains(appliance.Server.Data.Spamfinder.SpamQueue, i => i.RecipientID == "1004");
        }

        [Fact]
        public void OnOutlookBefore2010TheCissToolbarsDeliverButtonDelivers()
        {
            program.LogOn();
            Select("ciss", "2002");
            // Outlook before 2010 shows the add-in's command bar instead of its ribbon; this raises
            // the bar's Deliver button as Outlook does on a click.
            ADXCommandBarButton deliver = Ui.Field<ADXCommandBarButton>(program.Session.Module, "adxCommandBarButtonCissDeliver");

            program.Do(() => typeof(ADXCommandBarButton).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(deliver, null));

            program.WaitFor(() => !RowIDs().Contains("2002"), "the delivered mail to leave the list");
            Assert.Contains(appliance.Server.Data.Spamfinder.Delivered, i => i.RecipientID == "2002");
        }

        [Theory]
        [InlineData(10204, "spam", "1006", "info@partner-shop.example")]
        [InlineData(10304, "ciss", "2003", "tools@devtools.example")]
        public void DeliverAndWhitelistAddressAlsoSavesTheSenderToTheWhitelist(int command, string queue, string recipientID, string sender)
        {
            program.LogOn();
            Select(queue, recipientID);

            program.Click(command);

            program.WaitFor(() => !RowIDs().Contains(recipientID), "the delivered mail to leave the list");
            Assert.Contains(appliance.Server.Data.Spamfinder.Delivered, i => i.RecipientID == recipientID);
            AssertWhitelisted(appliance.Server.Data.Spamfinder.AddressList, sender);
        }

        [Theory]
        [InlineData(10205, "spam", "1005", "paypa1-secure.example")]
        [InlineData(10305, "ciss", "2001", "vendor.example.com")]
        public void DeliverAndWhitelistDomainAlsoSavesTheSendersDomainToTheWhitelist(int command, string queue, string recipientID, string domain)
        {
            program.LogOn();
            Select(queue, recipientID);

            program.Click(command);

            program.WaitFor(() => !RowIDs().Contains(recipientID), "the delivered mail to leave the list");
            Assert.Contains(appliance.Server.Data.Spamfinder.Delivered, i => i.RecipientID == recipientID);
            AssertWhitelisted(appliance.Server.Data.Spamfinder.DomainList, domain);
        }

        [Theory]
        [InlineData(10206, "spam", "1002")]
        [InlineData(10306, "ciss", "2002")]
        public void DeleteRemovesTheSelectedMailsOnlyAfterTheConfirmation(int command, string queue, string recipientID)
        {
            program.LogOn();
            Select(queue, recipientID);
            string[] calls = RecordSpamfinderCalls(() =>
            {
                Ui.Confirm = false;
                program.Click(command);
            });
            Assert.StartsWith("Do you want to delete the selected", Ui.Messages.Single());
            Assert.Empty(calls);
            Assert.Contains(recipientID, RowIDs());

            Ui.Confirm = true;
            program.Click(command);

            program.WaitFor(() => !RowIDs().Contains(recipientID), "the deleted mail to leave the list");
            Assert.DoesNotContain(appliance.Server.Data.Spamfinder.SpamQueue.Concat(appliance.Server.Data.Spamfinder.CissQueue), i => i.RecipientID == recipientID);
            Assert.Empty(appliance.Server.Data.Spamfinder.Delivered);
        }

        [Theory]
        [InlineData(10207, "spam", new[] { "1004", "1007" })]
        [InlineData(10307, "ciss", new[] { "2004" })]
        public void SelectDeputyShowsTheQueueOfTheChosenDeputyAddress(int command, string queue, string[] annasRows)
        {
            program.LogOn();
            string[] own = Rows(queue);

            string[] offered = PickDeputy(command, "anna.smith@example.org");
            Assert.Equal(new[] { "", "anna.smith@example.org", "sales@example.org", "support@example.org", "helpdesk@example.org" }, offered);
            program.WaitFor(() => RowIDs().SequenceEqual(annasRows), "the deputy's queue");

            PickDeputy(command, "");
            program.WaitFor(() => RowIDs().SequenceEqual(own), "the own queue");
        }

        [Fact]
        public void ButtonsFollowTheSelectionAndWithNothingSelectedNoCallIsMade()
        {
            program.LogOn();
            Select("spam", "1001");
            Assert.True(new[] { 10201, 10203, 10204, 10205, 10206 }.All(program.IsEnabled));

            Select("spam", "1001", "1002");
            Assert.False(program.IsEnabled(10201));
            Assert.True(new[] { 10203, 10204, 10205, 10206 }.All(program.IsEnabled));

            program.Do(() => GridView().FocusedRowHandle = GridControl.InvalidRowHandle);
            int[] actions = { 10201, 10203, 10204, 10205, 10206 };
            Assert.DoesNotContain(actions, program.IsEnabled);
            string[] calls = RecordSpamfinderCalls(() =>
            {
                foreach (int action in actions) Assert.ThrowsAny<Exception>(() => program.Click(action));
            });
            Assert.Empty(calls);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void GroupPolicyDisablesPreviewAddressWhitelistingAndDeleting()
        {
            program.LogOn(change: data =>
            {
                data.Core.GroupPolicy.SpamfinderRules.DisablePreview = true;
                data.Core.GroupPolicy.SpamfinderRules.DisableDeletingMessages = true;
                data.Core.GroupPolicy.SpamfinderFilterListsRules.DisableAWL = true;
            });
            Select("spam", "1001");

            Assert.False(program.IsEnabled(10201));
            Assert.False(program.IsEnabled(10204));
            Assert.False(program.IsEnabled(10206));
            Assert.True(program.IsEnabled(10203));
            Assert.True(program.IsEnabled(10205));
        }

        // ---------------------------------------------------------------- helpers

        private GridView GridView()
        {
            return (GridView)Ui.Field<GridControl>(program.ActiveView, "gcQueue").MainView;
        }

        private DataGridView Grid()
        {
            return Ui.Field<GridControl>(program.ActiveView, "gcQueue").Controls.OfType<DataGridView>().First();
        }

        /// <summary>Opens the queue's view and waits for its rows; returns their recipient IDs in shown order.</summary>
        private string[] Rows(string queue)
        {
            Type view = queue == "spam" ? typeof(SpamQueueView) : typeof(CissQueueView);
            if (!view.IsInstanceOfType(program.ActiveView)) program.Click(queue == "spam" ? 10002 : 10003);
            program.WaitFor(() => view.IsInstanceOfType(program.ActiveView)
                && Ui.Field<GridControl>(program.ActiveView, "gcQueue").DataSource != null
                && Ui.Field<BarButtonItem>(program.ActiveView, "barButtonItemSearch").Enabled, "the " + queue + " queue");
            return RowIDs();
        }

        private string[] RowIDs()
        {
            return program.Do(() =>
            {
                GridView view = GridView();
                return Enumerable.Range(0, Grid().Rows.Count).Select(i => (string)view.GetRow(i).GetType().GetProperty("RecipientID").GetValue(view.GetRow(i), null)).ToArray();
            });
        }

        /// <summary>Shows the queue and selects the rows with these recipient IDs, as a user's clicks do.</summary>
        private void Select(string queue, params string[] recipientIDs)
        {
            string[] rows = Rows(queue);
            program.Do(() =>
            {
                DataGridView grid = Grid();
                GridView().FocusedRowHandle = Array.IndexOf(rows, recipientIDs[0]);
                foreach (string id in recipientIDs) grid.Rows[Array.IndexOf(rows, id)].Selected = true;
            });
        }

        private void Search(string text, string queryTypeButton)
        {
            program.Do(() =>
            {
                Ui.Field<BarButtonItem>(program.ActiveView, queryTypeButton).Down = true;
                Ui.Field<BarEditItem>(program.ActiveView, "barEditQuery").EditValue = text;
                Ui.Field<BarButtonItem>(program.ActiveView, "barButtonItemSearch").PerformClick();
            });
        }

        /// <summary>Clicks Select deputy, picks the address (empty: own addresses) and returns the addresses offered.</summary>
        private string[] PickDeputy(int command, string address)
        {
            string[] offered = null;
            Ui.OnForm = form =>
            {
                TreeView tree = Ui.Field<TreeView>(form, "treeView");
                TreeNode[] nodes = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Where(n => n.Tag is string).ToArray();
                offered = nodes.Select(n => (string)n.Tag).ToArray();
                tree.SelectedNode = nodes.First(n => (string)n.Tag == address);
                form.DialogResult = DialogResult.OK;
            };
            program.Click(command);
            return offered;
        }

        /// <summary>The Spamfinder calls the program starts while the action runs.</summary>
        private string[] RecordSpamfinderCalls(Action action)
        {
            System.Collections.Generic.List<string> calls = new System.Collections.Generic.List<string>();
            RemoteRequestEventHandler record = (sender, e) => { if (e.Started && e.Service == "Spamfinder") lock (calls) calls.Add(e.Method); };
            ClientController.Instance.Client.RemoteRequest += record;
            try
            {
                action();
                System.Threading.Thread.Sleep(300);
            }
            finally
            {
                ClientController.Instance.Client.RemoteRequest -= record;
            }
            lock (calls) return calls.ToArray();
        }

        private static void AssertWhitelisted(System.Collections.Generic.List<FilterListEntryData> list, string value)
        {
            FilterListEntryData entry = list.Single(e => e.Value == value);
            Assert.Equal(2, entry.UserID);
            Assert.Equal(0, entry.Action);
            Assert.Equal(new DateTime(2099, 12, 31, 23, 59, 59), entry.ValidTo);
        }

        /// <summary>Opens a mail as the action does and reads the mail form once the mail has loaded, then closes it.</summary>
        private void AssertMailShown(Action open, string recipientID, string sender, string attachment, string body)
        {
            QueueItemData item = appliance.Server.Data.Spamfinder.SpamQueue.Concat(appliance.Server.Data.Spamfinder.CissQueue).First(i => i.RecipientID == recipientID);
            string[] header = null;
            string url = null;
            Exception error = null;
            Ui.OnForm = form =>
            {
                try
                {
                    Ui.WaitFor(() => form.Text == item.Subject, "the mail");
                    header = form.Controls.Find("headerPanel", true)[0].Controls.Cast<Control>()
                        .SelectMany(c => new[] { c.Text }.Concat(c.Controls.Cast<Control>().Select(l => l.Text))).ToArray();
                    // Mono's WebBrowser has no engine and keeps no Url: the URL it was pointed at is the mail's BodyUrl.
                    url = ((MailForm)form).MailView.MailController.BodyUrl;
                }
                catch (Exception e)
                {
                    error = e;
                }
                form.Close();
            };
            open();

            Assert.Null(error);
            Assert.Contains(sender, header);
            Assert.Contains(item.Recipient, header);
            Assert.Contains(attachment, header);
            Assert.Equal(appliance.Url + "/rws/include/mail.php?sid=" + program.Do(() => ClientController.Instance.Client.Session.SessionID) + "&mid=" + item.MessageID, url);
            using (WebClient web = new WebClient())
            {
                Assert.Contains(body, web.DownloadString(url), StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
