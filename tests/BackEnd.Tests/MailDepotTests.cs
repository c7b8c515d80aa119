using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using CalroRia.Common;
using CalroRia.Views.MailDepot;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ApplianceStandIn;
using Solterix.Api.Legacy;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The mail depot (archive) view as the ribbon reaches it, on the stand-in's seeded archive.</summary>
    [Collection(ApplianceCollection.Name)]
    public class MailDepotTests
    {
        private const int MailDepot = 10004, AdvancedSearch = 10401, SelectDeputies = 10405, Deliver = 10406, Forward = 10407,
            Save = 10408, History = 10410, StartAudit = 10411, FinishAudit = 10412, CategoryVoting = 10413, ShowMail = 10414;

        // Tags of the view's search field buttons (MailDepotController.SetSimpleQueryType).
        private const int SubjectField = 3, AllFields = 8;

        private readonly ApplianceFixture appliance;
        private readonly ProgramFixture program;
        private MailDepotView view;

        public MailDepotTests(ApplianceFixture appliance)
        {
            this.appliance = appliance;
            program = appliance.Program;
        }

        #region Jobs

        [Fact]
        public void MailDepotShowsTheCategoryTreeAndTheDefaultQuerysResults()
        {
            Open();

            // The default query: the user's own addresses, the last five days.
            Assert.Equal(new[] { "MD-1001", "MD-1002", "MD-1003", "MD-1004", "MD-1005", "MD-1006" }, Results());
            TreeList tree = Ui.Field<TreeList>(view, "categoryTreeView");
            program.WaitFor(() => FindNode(tree.Nodes, "Hermes") != null, "the category tree");
            // Folders without categories are left out, and so are categories without rights.
            Assert.Equal(new[] { "Archive categories/Invoices", "Archive categories/Legal/Contracts", "Archive categories/Projects/2026/Hermes", "Archive categories/Projects/Apollo" },
                program.Do(() => CategoryPaths(tree.Nodes, "")).OrderBy(p => p));
        }

        [Fact]
        public void SimpleSearchReturnsTheMailsWhoseSearchFieldsMatch()
        {
            Open();

            Search(SubjectField, "invoice");

            // A search text replaces the default period: the older invoice is found too.
            Assert.Equal(new[] { "MD-1002", "MD-1008" }, Results());
        }

        [Fact]
        public void AdvancedSearchCombinesTheCriteriaPanels()
        {
            Open();
            string query = null;
            Ui.OnForm = form =>
            {
                MailDepotAdvancedQueryForm advanced = (MailDepotAdvancedQueryForm)form;
                Ui.Field<BarButtonItem>(advanced, "barButtonItemAdd").PerformClick();
                MailDepotSearchCriteriaPanel[] rows = Ui.Field<Control>(advanced, "criteriaCollectionPanel").Controls
                    .Cast<MailDepotSearchCriteriaPanel>().Reverse().ToArray();
                // Subject contains "apollo" ...
                Ui.Field<TextEdit>(Ui.Field<Control>(rows[0], "fieldPanel"), "textEditValue").Text = "apollo";
                // ... and NOT size >= 10 KB.
                Ui.Field<ComboBoxEdit>(rows[1], "fieldComboBox").SelectedIndex = 7;
                Control size = Ui.Field<Control>(rows[1], "fieldPanel");
                Ui.Field<SpinEdit>(size, "numberField1").Value = 10;
                Ui.Field<ComboBoxEdit>(size, "unitComboBox1").SelectedIndex = 1;
                Ui.Field<CheckEdit>(rows[1], "negationCheckBox").Checked = true;
                query = advanced.GetQueryString();
                Ui.Field<SimpleButton>(advanced, "okBtn").PerformClick();
            };

            program.Click(AdvancedSearch);
            WaitForQuery();

            Assert.Equal("SUBJECT:apollo AND NOT SIZE:[10240 TO 2147483647]", query);
            // The Apollo budget is larger; the Apollo contract is no mail of the user's.
            Assert.Equal(new[] { "MD-1003", "MD-1004" }, Results());
        }

        [Fact]
        public void AQueryIsSavedListedAndRunsAgainFromTheSavedQueries()
        {
            Open();
            Search(SubjectField, "kickoff");
            Ui.OnForm = form => Answer((InputPromptForm)form, "Kickoff mails");

            program.Do(() => Ui.Field<BarButtonItem>(view, "barButtonItemSaveQuery").PerformClick());

            TreeView saved = Ui.Field<TreeView>(Ui.Field<Control>(view, "savedQueriesView"), "treeView");
            program.WaitFor(() => FindNode(saved.Nodes, "Kickoff mails") != null, "the saved query in the list");
            Assert.Contains(appliance.Server.Data.MailDepot.SavedQueries.Single(s => s.UserID == 2).RootFolder.Queries, q => q.Name == "Kickoff mails" && q.SimpleQuery == "3|kickoff");
            Search(AllFields, "");
            Assert.Equal(6, Results().Length);

            program.Do(() =>
            {
                saved.SelectedNode = FindNode(saved.Nodes, "Kickoff mails");
                Raise(saved, "OnDoubleClick");
            });
            WaitForQuery();

            Assert.Equal(new[] { "MD-1003", "MD-1004" }, Results());
        }

        [Fact]
        public void CheckedCategoriesFilterTheResults()
        {
            Open();
            TreeList tree = Ui.Field<TreeList>(view, "categoryTreeView");
            program.WaitFor(() => FindNode(tree.Nodes, "Apollo") != null, "the category tree");

            program.Do(() => FindNode(tree.Nodes, "Apollo").Checked = true);
            Search(AllFields, "");

            // The default period within Apollo.
            Assert.Equal(new[] { "MD-1001", "MD-1003" }, Results());
        }

        [Fact]
        public void ADoubleClickShowsTheMailsHeaderBodyAndAttachments()
        {
            Open();
            string title = null, header = null, url = null;
            Ui.OnForm = form =>
            {
                MailView mail = ((MailForm)form).MailView;
                Ui.WaitFor(() => HeaderText(mail).Contains("report-q3.csv"), "the mail's header");
                title = form.Text;
                header = HeaderText(mail);
                // The browser (which renders nothing under Mono) is pointed at the controller's body URL.
                url = mail.MailController.BodyUrl;
                form.Close();
            };

            DoubleClickRow("MD-1001");

            Assert.Equal("Quarterly report Q3", title);
            Assert.Contains("Anna Smith", header);
            Assert.Contains("John Doe", header);
            string sessionID = program.Do(() => Solterix.Api.ClientController.Instance.Client.Session.SessionID);
            Assert.Equal(appliance.Url + "/Sessions/" + sessionID + "/TransactionCache/MD-1001/1/body.html", url);
            Assert.Contains("<b>quarterly report</b>", new WebClient().DownloadString(url));
        }

        [Fact]
        public void AfterAMailWindowIsClosedChangingTheFocusedRowRaisesNoError()
        {
            Open();
            Ui.OnForm = form =>
            {
                Ui.WaitFor(() => HeaderText(((MailForm)form).MailView).Contains("report-q3.csv"), "the mail's header");
                form.Close();
            };
            DoubleClickRow("MD-1001");

            SelectRows("MD-1004");

            MailView preview = Ui.Field<MailView>(view, "mailView");
            program.WaitFor(() => HeaderText(preview).Contains("agenda.txt"), "the preview of the next mail");
            System.Threading.Thread.Sleep(300);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SaveWritesTheOriginalMailAsEml()
        {
            Open();
            SelectRows("MD-1004");
            string file = Path.Combine(NewFolder(), "kickoff.eml");
            Ui.OnForm = form => SaveAs(form, file);

            program.Click(Save);

            program.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0, "the saved mail");
            MimeKit.MimeMessage mail = MimeKit.MimeMessage.Load(file);
            Assert.Equal("Apollo kickoff meeting", mail.Subject);
            Assert.Equal("agenda.txt", mail.Attachments.OfType<MimeKit.MimePart>().Single().FileName);
        }

        [Fact]
        public void AnAttachmentIsSavedToAFile()
        {
            Open();
            SelectRows("MD-1004");
            string file = Path.Combine(NewFolder(), "agenda.txt");
            Ui.OnForm = form =>
            {
                MailView mail = ((MailForm)form).MailView;
                Ui.WaitFor(() => HeaderText(mail).Contains("agenda.txt"), "the attachment");
                Ui.OnForm = dialog => SaveAs(dialog, file);
                // What a right click on the attachment does before its menu opens.
                BarButtonItem save = Ui.Field<BarButtonItem>(mail, "barButtonItemSaveAttachment");
                save.Tag = AttachmentLabels(mail).Single().Tag;
                save.PerformClick();
                Ui.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0, "the saved attachment");
                form.Close();
            };

            program.Click(ShowMail);

            Assert.Equal("1. Welcome\n2. Scope of Apollo\n3. Milestones\n4. Next steps\n", File.ReadAllText(file));
        }

        [Fact]
        public void DeliverSendsTheOriginalMailsToTheUser()
        {
            Open();
            SelectRows("MD-1002", "MD-1004");

            program.Click(Deliver);

            program.WaitFor(() => Ui.Messages.Contains("Messages successfully delivered."), "the delivery");
            Assert.Equal(new[] { "john.doe@example.org MD-1002", "john.doe@example.org MD-1004" },
                appliance.Server.Data.MailDepot.Deliveries.Select(d => d.Recipient + " " + d.TransactionID).OrderBy(d => d));
        }

        [Fact]
        public void ForwardSendsTheOriginalMailToTheAddressTyped()
        {
            Open();
            SelectRows("MD-1003");
            Ui.OnForm = form => { if (form is InputPromptForm) Answer((InputPromptForm)form, "peter.miller@partner.example"); };

            program.Click(Forward);

            program.WaitFor(() => Ui.Messages.Contains("Messages successfully delivered."), "the delivery");
            DeliveryData delivery = appliance.Server.Data.MailDepot.Deliveries.Single();
            Assert.Equal("peter.miller@partner.example", delivery.Recipient);
            Assert.Equal("Re: Apollo kickoff meeting", MimeKit.MimeMessage.Load(new MemoryStream(delivery.Original)).Subject);
        }

        [Fact]
        public void HistoryShowsTheSelectedMailsTransactionHistory()
        {
            Open();
            SelectRows("MD-1002");
            TRoCLogLog[] log = null;
            Ui.OnForm = form =>
            {
                GridControl grid = Ui.Field<GridControl>(form, "gridControl");
                Ui.WaitFor(() => grid.DataSource != null, "the history");
                log = (TRoCLogLog[])grid.DataSource;
                form.Close();
            };

            program.Click(History);

            Assert.Equal(new[] { "smtpd", "archive", "filter" }, log.Select(l => l.ProcessName));
            Assert.Equal("Virus scan: clean", log[2].Data);
        }

        [Fact]
        public void AnAuditSessionChosenFromTheListIsStartedAndFinished()
        {
            Open();
            string[] offered = null;
            Ui.OnForm = form =>
            {
                GridView sessions = Ui.Field<GridView>(form, "gridView");
                Ui.WaitFor(() => Ui.Field<GridControl>(form, "gridControl").DataSource != null, "the audit sessions");
                offered = ((TRoArchiveAuditSession[])Ui.Field<GridControl>(form, "gridControl").DataSource).Select(s => s.Title).ToArray();
                sessions.FocusedRowHandle = Array.IndexOf(offered, "Legal hold Apollo");
                Ui.Field<SimpleButton>(form, "okBtn").PerformClick();
            };

            program.Click(StartAudit);

            // Only the sessions open to the user now are offered.
            Assert.Equal(new[] { "Tax audit 2026", "Legal hold Apollo" }, offered);
            program.WaitFor(() => program.IsEnabled(FinishAudit) && !program.IsEnabled(StartAudit), "the running audit");
            Assert.Equal("Audit: Legal hold Apollo", program.Do(() => Ui.Field<BarStaticItem>(view, "barStaticItemAudit").Caption));
            program.Do(() => Ui.Field<BarEditItem>(view, "barEditItemIncludeDeletedMails").EditValue = true);
            Search(AllFields, "apollo");
            // The audit shows what it covers, whoever's mail it is, deleted mail included.
            Assert.Equal(new[] { "MD-1015", "MD-1003", "MD-1004", "MD-1014", "MD-1013" }, Results());

            program.Click(FinishAudit);

            Assert.Contains("Do you want to finish the current audit?", Ui.Messages);
            program.WaitFor(() => program.IsEnabled(StartAudit) && !program.IsEnabled(FinishAudit), "the finished audit");
            Search(AllFields, "apollo");
            Assert.Equal(new[] { "MD-1003", "MD-1004", "MD-1014" }, Results());
        }

        [Fact]
        public void SelectedDeputiesArchivesJoinTheQuery()
        {
            Open();
            Ui.OnForm = form =>
            {
                TreeView addresses = Ui.Field<TreeView>(form, "treeView");
                FindNode(addresses.Nodes, "sales@example.org").Checked = true;
                Ui.Field<SimpleButton>(form, "simpleButtonOK").PerformClick();
            };

            try
            {
                program.Click(SelectDeputies);
                Search(AllFields, "");

                // The deputy's mail (sales@) joins the user's own of the default period.
                Assert.Equal(new[] { "MD-1001", "MD-1002", "MD-1009", "MD-1003", "MD-1004", "MD-1005", "MD-1006" }, Results());
            }
            finally
            {
                CalroRia.Settings.SetValue("SelectedDeputies", "");
            }
        }

        [Fact]
        public void AssignedAndRemovedMailsShowInTheCategorysNextQuery()
        {
            Open();
            SelectRows("MD-1004");
            Ui.OnForm = form => PickCategory(form, "Apollo");

            program.Do(() => Ui.Field<BarButtonItem>(view, "barButtonItemAssignToCategory").PerformClick());

            program.WaitFor(() => Ui.Messages.Contains("Selected mails successfully assigned to category."), "the assignment");
            QueryCategory("Apollo");
            Assert.Equal(new[] { "MD-1001", "MD-1003", "MD-1004", "MD-1014" }, Results());

            SelectRows("MD-1001");
            program.Do(() => Ui.Field<BarButtonItem>(view, "barButtonItemRemoveFromCategory").PerformClick());

            program.WaitFor(() => Ui.Messages.Contains("The selected entries were successfully removed from category."), "the removal");
            QueryCategory("Apollo");
            Assert.Equal(new[] { "MD-1003", "MD-1004", "MD-1014" }, Results());
        }

        [Fact]
        public void SuggestedMailsAreAcceptedOrRejectedInCategoryVoting()
        {
            Open();
            SelectRows("MD-1004");
            Ui.OnForm = form => PickCategory(form, "Contracts");
            program.Do(() => Ui.Field<BarButtonItem>(view, "barButtonItemSuggestForCategory").PerformClick());
            program.WaitFor(() => Ui.Messages.Contains("Selected mails successfully suggested for category."), "the suggestion");
            string[] awaiting = null;
            Ui.OnForm = form =>
            {
                TreeView categories = Ui.Field<TreeView>(form, "categoryTreeView");
                GridView votes = Ui.Field<GridView>(form, "gridView");
                categories.SelectedNode = FindNode(categories.Nodes, "Contracts");
                Ui.WaitFor(() => Ui.Field<GridControl>(form, "gridControl").DataSource != null, "the suggestions");
                awaiting = Rows(votes).Select(r => r.ID).ToArray();
                votes.FocusedRowHandle = Array.IndexOf(awaiting, "MD-1004");
                Ui.Field<BarButtonItem>(form, "barButtonItemAccept").PerformClick();
                Ui.WaitFor(() => Ui.Messages.Contains("Suggestions accepted."), "the accepting vote");
                votes.FocusedRowHandle = Array.IndexOf(awaiting, "MD-1006");
                Ui.Field<BarButtonItem>(form, "barButtonItemReject").PerformClick();
                Ui.WaitFor(() => Ui.Messages.Contains("Suggestions rejected."), "the rejecting vote");
                form.Close();
            };

            program.Click(CategoryVoting);

            Assert.Equal(new[] { "MD-1004", "MD-1006" }, awaiting);
            QueryCategory("Contracts");
            Assert.Equal(new[] { "MD-1004" }, Results());
        }

        [Fact]
        public void ButtonsFollowTheSelection()
        {
            Open();
            int[] single = { ShowMail, Save, History }, any = { Deliver, Forward };

            program.Do(() => Ui.Field<GridView>(view, "gridView").GridControl.Controls.OfType<DataGridView>().Single().ClearSelection());
            Assert.All(single.Concat(any), id => Assert.False(program.IsEnabled(id), id + " without a selection"));

            SelectRows("MD-1001");
            Assert.All(single.Concat(any), id => Assert.True(program.IsEnabled(id), id + " with one mail"));

            SelectRows("MD-1001", "MD-1002");
            Assert.All(single, id => Assert.False(program.IsEnabled(id), id + " with two mails"));
            Assert.All(any, id => Assert.True(program.IsEnabled(id), id + " with two mails"));
        }

        #endregion

        #region Rules

        [Fact]
        public void SimpleSearchWordsMustAllMatchAndAQuotedPhraseStaysTogether()
        {
            Open();

            Search(SubjectField, "apollo meeting");
            Assert.Equal(new[] { "MD-1003", "MD-1004" }, Results());

            Search(SubjectField, "\"meeting apollo\"");
            Assert.Empty(Results());
        }

        [Fact]
        public void ExpertQueriesKnowWildcardsSimilarWordsOrAndDateRanges()
        {
            Open();
            string twoMonthsAgo = DateTime.Now.AddDays(-60).ToString("yyyyMMdd"), aWeekAgo = DateTime.Now.AddDays(-7).ToString("yyyyMMdd");

            Assert.Equal(new[] { "MD-1002", "MD-1008" }, Expert("SUBJECT:invoi*"));
            Assert.Equal(new[] { "MD-1001" }, Expert("SUBJECT:quartely~"));
            Assert.Equal(new[] { "MD-1005", "MD-1014" }, Expert("SUBJECT:budget OR SENDER:newsletter@technews.example"));
            Assert.Equal(new[] { "MD-1007", "MD-1014", "MD-1008" }, Expert("DATE:[" + twoMonthsAgo + " TO " + aWeekAgo + "]"));
        }

        [Fact]
        public void AFaultyQueryReportsItsErrorAndSearchingGoesOn()
        {
            Open();

            Expert("SUBJECT:apollo AND (BODY_TEXT:kickoff");

            Assert.Contains("Missing ')' in query.", Ui.Messages);
            Search(SubjectField, "invoice");
            Assert.Equal(new[] { "MD-1002", "MD-1008" }, Results());
        }

        [Fact]
        public void WithoutSelectedAddressesNoQueryIsSent()
        {
            Open();
            program.Do(() => Solterix.Api.ClientController.Instance.Client.Session.AddressStore.SetSelectedAddresses(new string[0]));

            program.Do(() => Ui.Field<BarButtonItem>(view, "barButtonItemSearch").PerformClick());

            Assert.Contains("No addresses assigned or selected.", Ui.Messages);
            Assert.True(program.Do(() => Ui.Field<BarButtonItem>(view, "barButtonItemSearch").Enabled));
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Logs on (fresh seed data), opens the mail depot from the ribbon and waits for its first
        /// results; the settings the view reads are those of jdoe's seeded profile, no deputies chosen.
        /// </summary>
        private void Open()
        {
            CalroRia.Settings.SetValue("SelectedDeputies", "");
            CalroRia.Settings.SetValue("DefaultArchiveDisplayPeriode", 5);
            program.LogOn();
            program.Click(MailDepot);
            program.WaitFor(() => program.ActiveView is MailDepotView, "the mail depot view");
            view = (MailDepotView)program.ActiveView;
            program.WaitFor(() => Ui.Field<TRoAcsQueryResultItem[]>(view, "dataSource") != null, "the default query's results");
            WaitForQuery();
            Ui.Reset();
        }

        private void WaitForQuery()
        {
            program.WaitFor(() => Ui.Field<BarButtonItem>(view, "barButtonItemSearch").Enabled, "the query");
        }

        private string[] Results()
        {
            return program.Do(() => (Ui.Field<TRoAcsQueryResultItem[]>(view, "dataSource") ?? new TRoAcsQueryResultItem[0]).Select(r => r.ID).ToArray());
        }

        /// <summary>Picks the search field, types the text and clicks Search.</summary>
        private void Search(int field, string text)
        {
            program.Do(() =>
            {
                Ui.Field<BarButtonItem>(view, "barButtonItemSearchFields_" + field).PerformClick();
                Ui.Field<BarEditItem>(view, "barEditItemSearch").EditValue = text;
                Ui.Field<BarButtonItem>(view, "barButtonItemSearch").PerformClick();
            });
            WaitForQuery();
        }

        /// <summary>Runs a query typed in the advanced search's expert mode; returns the results.</summary>
        private string[] Expert(string query)
        {
            Ui.OnForm = form =>
            {
                if (!(form is MailDepotAdvancedQueryForm)) return;
                BarButtonItem expertMode = Ui.Field<BarButtonItem>(form, "barButtonItemExpertMode");
                if (!expertMode.Down) expertMode.PerformClick();
                Ui.Field<Control>(form, "advancedQueryEdit").Text = query;
                Ui.Field<SimpleButton>(form, "okBtn").PerformClick();
            };
            program.Click(AdvancedSearch);
            WaitForQuery();
            return Results();
        }

        /// <summary>Double-clicks the category in the tree: a query for its mails.</summary>
        private void QueryCategory(string name)
        {
            TreeList tree = Ui.Field<TreeList>(view, "categoryTreeView");
            program.WaitFor(() => FindNode(tree.Nodes, name) != null, "the category " + name);
            program.Do(() =>
            {
                tree.FocusedNode = FindNode(tree.Nodes, name);
                Raise(tree, "OnDoubleClick");
            });
            WaitForQuery();
        }

        /// <summary>Selects the result rows of these mails, the first one focused.</summary>
        private void SelectRows(params string[] ids)
        {
            program.Do(() =>
            {
                GridView grid = Ui.Field<GridView>(view, "gridView");
                DataGridView rows = grid.GridControl.Controls.OfType<DataGridView>().Single();
                int[] handles = ids.Select(id => Enumerable.Range(0, rows.Rows.Count).First(h => ((TRoAcsQueryResultItem)grid.GetRow(h)).ID == id)).ToArray();
                rows.ClearSelection();
                grid.FocusedRowHandle = handles[0];
                foreach (int handle in handles) rows.Rows[handle].Selected = true;
            });
        }

        /// <summary>Double-clicks the mail's row with the mouse pointer on it.</summary>
        private void DoubleClickRow(string id)
        {
            SelectRows(id);
            program.Do(() =>
            {
                DataGridView rows = Ui.Field<GridView>(view, "gridView").GridControl.Controls.OfType<DataGridView>().Single();
                System.Drawing.Rectangle cell = rows.GetCellDisplayRectangle(rows.CurrentCell.ColumnIndex + 1, rows.CurrentCell.RowIndex, false);
                System.Drawing.Point away = Cursor.Position;
                Cursor.Position = rows.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                Raise(rows, "OnDoubleClick");
                Cursor.Position = away;
            });
        }

        private static IEnumerable<TRoAcsQueryResultItem> Rows(GridView grid)
        {
            for (int handle = 0; grid.GetRow(handle) != null; handle++) yield return (TRoAcsQueryResultItem)grid.GetRow(handle);
        }

        private static void PickCategory(Form form, string name)
        {
            TreeView categories = Ui.Field<TreeView>(form, "categoryTreeView");
            Ui.WaitFor(() => FindNode(categories.Nodes, name) != null, "the category " + name);
            categories.SelectedNode = FindNode(categories.Nodes, name);
            Ui.Field<SimpleButton>(form, "okBtn").PerformClick();
        }

        private static void Answer(InputPromptForm form, string value)
        {
            form.Value = value;
            form.DialogResult = DialogResult.OK;
        }

        /// <summary>Types the path into Mono's save dialog and clicks Save.</summary>
        private static void SaveAs(Form dialog, string path)
        {
            List<Control> controls = All(dialog).ToList();
            controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "maildepot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        private static string HeaderText(MailView mail)
        {
            return string.Join(" ", All(mail).OfType<LabelControl>().Select(l => l.Text));
        }

        private static IEnumerable<LabelControl> AttachmentLabels(MailView mail)
        {
            return All(mail).OfType<LabelControl>().Where(l => l.Tag is Solterix.Api.Model.Entity.Attachment);
        }

        private static void Raise(Control control, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>The paths of the tree's leaves.</summary>
        private static string[] CategoryPaths(TreeListNodes nodes, string parent)
        {
            return nodes.SelectMany(n => n.Nodes.Count == 0 ? new[] { parent + n.GetValue(0) } : CategoryPaths(n.Nodes, parent + n.GetValue(0) + "/")).ToArray();
        }

        private static TreeListNode FindNode(TreeListNodes nodes, string name)
        {
            foreach (TreeListNode node in nodes)
            {
                if ((string)node.GetValue(0) == name) return node;
                TreeListNode found = FindNode(node.Nodes, name);
                if (found != null) return found;
            }
            return null;
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text) return node;
                TreeNode found = FindNode(node.Nodes, text);
                if (found != null) return found;
            }
            return null;
        }

        #endregion
    }
}
