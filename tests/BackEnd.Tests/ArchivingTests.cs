using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRia;
using CalroRia.Views.MailDepot;
using CalroRia.Views.Settings;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using Microsoft.Office.Interop.Outlook;
using SelveNex;
using Solterix.Api;
using Solterix.Api.Legacy;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The add-in's own jobs: archiving Outlook mails and blacklisting their senders, from the context menus.</summary>
    [Collection(ApplianceCollection.Name)]
    public class ArchivingTests
    {
        private static int folderCount;
        private readonly ApplianceFixture appliance;
        private readonly ProgramFixture program;

        public ArchivingTests(ApplianceFixture appliance)
        {
            this.appliance = appliance;
            program = appliance.Program;
        }

        #region Helpers

        private NameSpace Mailbox
        {
            get { return program.Session.Application.Session; }
        }

        /// <summary>A new folder below the parent holding copies of the seeded folder's mails.</summary>
        private MAPIFolder CopyFolder(string seeded, MAPIFolder parent)
        {
            return program.Do(() =>
            {
                MAPIFolder folder = parent.Folders.Add("Test " + ++folderCount);
                foreach (MailItem mail in Mailbox.FindFolder(seeded).Items)
                {
                    ((MailItem)mail.Copy()).Move(folder);
                }
                return folder;
            });
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        private List<MailItem> MailsOf(MAPIFolder folder)
        {
            return program.Do(() => folder.Items.Cast<MailItem>().ToList());
        }

        /// <summary>What the archiving form showed when the test closed it.</summary>
        private class Outcome
        {
            public List<ArchiveMailData> Items;
            public string Progress, Errors, Warnings, Ok;
        }

        /// <summary>
        /// Answers the archiving form as a user does: waits for the list, lets the test set the options,
        /// presses Start and closes the form; returns what it showed.
        /// </summary>
        private Outcome Archive(Action<Form> options)
        {
            Outcome outcome = new Outcome();
            Ui.OnForm = form =>
            {
                ArchivingForm archiving = form as ArchivingForm;
                if (archiving == null) return;
                BarItem start = Ui.Field<BarItem>(archiving, "barButtonItemStart");
                Ui.WaitFor(() => start.Enabled, "the list of mails");
                if (options != null) options(archiving);
                start.PerformClick();
                outcome.Items = Ui.Field<List<ArchiveMailData>>(archiving, "itemList").ToList();
                outcome.Progress = Ui.Field<BarItem>(archiving, "barStaticItemProgress").Caption;
                outcome.Errors = Ui.Field<BarItem>(archiving, "barStaticItemErrorCount").Caption;
                outcome.Warnings = Ui.Field<BarItem>(archiving, "barStaticItemWarningCount").Caption;
                outcome.Ok = Ui.Field<BarItem>(archiving, "barStaticItemOkCount").Caption;
                archiving.Close();
            };
            return outcome;
        }

        #endregion

        [Fact]
        public void ArchiveThisFolderImportsItsMailsWithSubfoldersAndSkipsThemNextTime()
        {
            program.LogOn();
            MAPIFolder folder = CopyFolder("Inbox", program.Do(() => Mailbox.GetDefaultFolder(OlDefaultFolders.olFolderInbox)));
            MAPIFolder projects = CopyFolder("Inbox\\Projects", folder);
            // Larger than one upload chunk (256 KB).
            program.Do(() =>
            {
                MailItem specification = (MailItem)projects.Items.Add();
                specification.SenderEmailAddress = "frank.gruber@example.net";
                specification.Subject = "Project Alpha: specification";
                specification.Body = string.Concat(Enumerable.Repeat("The system shall archive every mail. ", 16000));
            });

            Outcome outcome = Archive(form => Ui.Field<BarEditItem>(form, "barEditItemMaxSize").EditValue = 1);
            program.Do(() => program.Session.ClickFolderContextMenu(folder.FolderPath, "Archive this folder"));

            Assert.Contains("Do you want to include all sub folders ?", Ui.Messages);
            Assert.Equal(10, outcome.Items.Count);
            Assert.Equal("Progress: 10 of 10", outcome.Progress);
            Assert.Equal("OK: 9", outcome.Ok);
            Assert.Equal("Errors: 1", outcome.Errors);
            ArchiveMailData large = outcome.Items.Single(i => i.State == ArchiveState.Error);
            Assert.Equal("Project Alpha: design files", large.Subject);
            Assert.Equal("Item size too large.", large.ResultMsg);
            Assert.Equal(9, program.Do(() => MailsOf(folder).Concat(MailsOf(projects)).Count(OutlookUtils.HasArchivedFlag)));

            // The archived mails are found by a mail depot search.
            program.Click((int)CommandBarItemId.MODULE_MAILDEPOT);
            program.WaitFor(() => program.ActiveView is MailDepotView, "the mail depot");
            MailDepotView depot = (MailDepotView)program.ActiveView;
            BarItem search = Ui.Field<BarItem>(depot, "barButtonItemSearch");
            program.WaitFor(() => search.Enabled && Ui.Field<object>(depot, "dataSource") != null, "the default query");
            program.Do(() =>
            {
                Ui.Field<BarEditItem>(depot, "barEditItemSearch").EditValue = "Alpha";
                search.PerformClick();
            });
            program.WaitFor(() => search.Enabled, "the search");
            TRoAcsQueryResultItem[] found = program.Do(() => Ui.Field<TRoAcsQueryResultItem[]>(depot, "dataSource"));
            Assert.Equal(new[] { "Project Alpha: kickoff", "Project Alpha: requirements", "Project Alpha: specification" }, found.Select(r => r.Subject).OrderBy(t => t).ToArray());
            Assert.InRange(found.Single(r => r.Subject == "Project Alpha: specification").Size, 16000 * 37, 16000 * 37 + 1000);
            Assert.Equal("Eva Fischer <eva.fischer@example.org>", found.Single(r => r.Subject == "Project Alpha: kickoff").Sender);

            // Next time the archived mails are skipped (the subfolder question answered No).
            outcome = Archive(null);
            Ui.Confirm = false;
            program.Do(() => program.Session.ClickFolderContextMenu(projects.FolderPath, "Archive this folder"));
            Assert.Equal(new[] { ArchiveState.Warning, ArchiveState.Warning, ArchiveState.OK, ArchiveState.Warning }, outcome.Items.Select(i => i.State).ToArray());
            Assert.Equal("Item was already archived.", outcome.Items[0].ResultMsg);
            Assert.Equal("Warnings: 3", outcome.Warnings);
        }

        [Fact]
        public void ArchiveMessagesMovesTheSelectedMailsToTheChosenFolder()
        {
            program.LogOn();
            MAPIFolder inbox = program.Do(() => Mailbox.GetDefaultFolder(OlDefaultFolders.olFolderInbox));
            MAPIFolder folder = CopyFolder("Inbox", inbox);
            MAPIFolder target = CopyFolder("Outbox", inbox); // empty
            program.Do(() => program.Session.SelectFolder(folder.FolderPath));
            program.Do(() => program.Session.SelectItems("Lunch on Thursday?", "Invoice 2024-0417"));

            Outcome outcome = Archive(form =>
            {
                Ui.OnForm = picker =>
                {
                    TreeView tree = Ui.Field<TreeView>(picker, "folderTree");
                    tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Text == target.Name);
                    Ui.Field<Button>(picker, "buttonOK").PerformClick();
                };
                Ui.Field<BarItem>(form, "barCheckItemMoveToFolder").PerformClick();
            });
            program.Do(() => program.Session.ClickItemContextMenu("SOLTERIX", "Archive messages"));

            Assert.Equal(new[] { ArchiveState.OK, ArchiveState.OK }, outcome.Items.Select(i => i.State).ToArray());
            Assert.Contains(Ui.Messages, m => m.StartsWith("After archiving items, they will be moved to the following folder:") && m.Contains(target.FolderPath));
            Assert.Equal(new[] { "Lunch on Thursday?", "Invoice 2024-0417" }, MailsOf(target).Select(m => m.Subject));
            Assert.True(program.Do(() => MailsOf(target).All(OutlookUtils.HasArchivedFlag)));
            Assert.Equal(4, MailsOf(folder).Count);
        }

        [Fact]
        public void ArchiveMessagesDeletesTheArchivedMailsAndCancelStops()
        {
            program.LogOn();
            MAPIFolder folder = CopyFolder("Inbox", program.Do(() => Mailbox.GetDefaultFolder(OlDefaultFolders.olFolderInbox)));
            program.Do(() => program.Session.SelectFolder(folder.FolderPath));
            program.Do(() => program.Session.SelectItems("Lunch on Thursday?", "Invoice 2024-0417", "Your weekly deals"));

            Outcome outcome = Archive(form =>
            {
                Ui.Field<BarItem>(form, "barCheckItemDeleteMail").PerformClick();
            });
            // Cancel is pressed while the first mail is uploaded.
            RemoteRequestEventHandler cancel = null;
            cancel = (sender, e) =>
            {
                Form form = System.Windows.Forms.Application.OpenForms.OfType<ArchivingForm>().FirstOrDefault();
                if (form == null || e.Method != "UploadFile") return;
                appliance.Client.RemoteRequest -= cancel;
                Ui.Field<BarItem>(form, "barButtonItemCancel").PerformClick();
            };
            appliance.Client.RemoteRequest += cancel;
            try
            {
                program.Do(() => program.Session.ClickItemContextMenu("SOLTERIX", "Archive messages"));
            }
            finally
            {
                appliance.Client.RemoteRequest -= cancel;
            }

            Assert.Contains("After archiving items, they will be deleted!\n\nDo you want to continue?", Ui.Messages);
            Assert.Contains("Do you want to cancel the message archiving ?", Ui.Messages);
            Assert.Equal(new[] { ArchiveState.OK, ArchiveState.Pending, ArchiveState.Pending }, outcome.Items.Select(i => i.State).ToArray());
            Assert.Equal("Progress: 1 of 3", outcome.Progress);
            Assert.DoesNotContain("Lunch on Thursday?", MailsOf(folder).Select(m => m.Subject));
            Assert.Contains("Invoice 2024-0417", MailsOf(folder).Select(m => m.Subject));
            Assert.Contains(MailsOf(program.Do(() => Mailbox.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems))), m => m.Subject == "Lunch on Thursday?");
        }

        [Fact]
        public void AddSenderToBlacklistSavesTheCheckedSendersThatThenShowInTheSettings()
        {
            program.LogOn();
            program.Do(() => program.Session.SelectFolder("Junk E-mail"));
            program.Do(() => program.Session.SelectItems("You have won 1,000,000!", "Cheap meds online"));

            string[] offered = null;
            Ui.OnForm = form =>
            {
                CheckedListBox list = Ui.Field<CheckedListBox>(form, "listEntries");
                offered = list.Items.Cast<object>().Select((item, i) => item + (list.GetItemChecked(i) ? " (checked)" : "")).ToArray();
                list.SetItemChecked(3, true);
                Ui.Field<Button>(form, "buttonOK").PerformClick();
            };
            program.Do(() => program.Session.ClickItemContextMenu("SOLTERIX", "Add sender to blacklist"));

            Assert.Equal(new[] { "winner@lottery.example.net (checked)", "@lottery.example.net", "sales@pills.example.net (checked)", "@pills.example.net" }, offered);
            Assert.Equal(new[] { "3 entries were added to the blacklist." }, Ui.Messages);

            // Leaving the add-in's folder hid its pane and tab: the user shows them again.
            program.Do(() => program.Session.ClickControl("SOLTERIX"));
            program.Click((int)CommandBarItemId.MODULE_SETTINGS);
            program.WaitFor(() => program.ActiveView is SettingsView, "the settings");
            SettingsView settings = (SettingsView)program.ActiveView;
            program.Do(() =>
            {
                NavBarItem item = Ui.Field<NavBarItem>(settings, "navBarItemAddressBlacklist");
                NavBarItemLink link = Ui.Field<NavBarControl>(settings, "navBarControl1").Groups.Cast<NavBarGroup>().SelectMany(g => g.ItemLinks).First(l => l.Item == item);
                typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { link });
            });
            AddressBlackListView page = (AddressBlackListView)program.Do(() => Ui.Field<CalroRia.Base.ViewContainer>(settings, "viewContainer").ActiveView);
            GridControl grid = Ui.Field<GridControl>(page, "gridControl");
            program.WaitFor(() => grid.DataSource != null, "the address blacklist");
            TRoAddressListEntry[] shown = program.Do(() => (TRoAddressListEntry[])grid.DataSource);
            Assert.Contains(shown, e => e.SenderAddress == "winner@lottery.example.net" && e.Action == 30);
            Assert.Contains(shown, e => e.SenderAddress == "sales@pills.example.net" && e.Action == 30);
            Assert.Contains(appliance.Server.Data.Spamfinder.DomainList, e => e.Value == "pills.example.net" && e.Action == 30 && e.UserID == 2);
        }

        [Fact]
        public void ArchivingIsRefusedWhenThePolicyDisablesItOrWhenNotLoggedOn()
        {
            program.LogOn(change: data =>
            {
                data.Core.GroupPolicy.OutlookAddInRules.DisableMessageArchiving = true;
                data.Core.GroupPolicy.SpamfinderFilterListsRules.DisableABL = true;
                data.Core.GroupPolicy.SpamfinderFilterListsRules.DisableDBL = true;
            });
            string opened = null;
            Action clickAll = () =>
            {
                Ui.Reset();
                Ui.OnForm = form =>
                {
                    opened = form.GetType().Name;
                    form.Close();
                };
                program.Do(() => program.Session.SelectFolder("Inbox"));
                program.Do(() => program.Session.SelectItems("Lunch on Thursday?"));
                program.Do(() => program.Session.ClickFolderContextMenu("Inbox", "Archive this folder"));
                program.Do(() => program.Session.ClickItemContextMenu("SOLTERIX", "Archive messages"));
                program.Do(() => program.Session.ClickItemContextMenu("SOLTERIX", "Add sender to blacklist"));
            };

            clickAll();
            Assert.Equal(Enumerable.Repeat("This function was disabled by the administrator.", 3), Ui.Messages);

            program.Do(() => program.Session.ClickControl("SOLTERIX"));
            program.Click((int)CommandBarItemId.DISCONNECT);
            program.WaitFor(() => program.ActiveView is CalroRia.Common.LogonView, "the logoff");
            clickAll();
            Assert.Equal(Enumerable.Repeat("You must be connected to the SOLTERIX Appliance to use this function.", 3), Ui.Messages);
            Assert.Null(opened);
        }
    }
}
