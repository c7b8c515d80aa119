using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRia;
using CalroRia.Base;
using CalroRia.Common;
using CalroRia.Views.MailSealer;
using CalroRia.Views.Settings;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Solterix.Api.Legacy;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Settings, the outgoing queue and the mail sealer, reached from the add-in's ribbon.</summary>
    [Collection(ApplianceCollection.Name)]
    public class SettingsTests
    {
        private readonly ApplianceFixture appliance;
        private readonly ProgramFixture program;

        public SettingsTests(ApplianceFixture appliance)
        {
            this.appliance = appliance;
            program = appliance.Program;
        }

        #region Helpers

        private T Open<T>(int module) where T : BaseView
        {
            program.Click(module);
            program.WaitFor(() => program.ActiveView is T, typeof(T).Name);
            return (T)program.ActiveView;
        }

        /// <summary>Clicks the settings view's navigation link of that item and returns the page it shows.</summary>
        private T ShowPage<T>(SettingsView settings, string navItem) where T : BaseView
        {
            program.Do(() =>
            {
                NavBarItem item = Ui.Field<NavBarItem>(settings, navItem);
                NavBarItemLink link = Ui.Field<NavBarControl>(settings, "navBarControl1").Groups.Cast<NavBarGroup>()
                    .SelectMany(g => g.ItemLinks).First(l => l.Item == item);
                typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { link });
            });
            return (T)program.Do(() => Ui.Field<ViewContainer>(settings, "viewContainer").ActiveView);
        }

        private List<T> Rows<T>(BaseView view)
        {
            GridView gridView = Ui.Field<GridView>(view, "gridView");
            return program.Do(() =>
            {
                List<T> rows = new List<T>();
                for (int i = 0; gridView.GetRow(i) != null; i++) rows.Add((T)gridView.GetRow(i));
                return rows;
            });
        }

        private void WaitForRows<T>(BaseView view, Func<List<T>, bool> condition, string what)
        {
            program.WaitFor(() => condition(Rows<T>(view)), what);
        }

        /// <summary>Waits until the view's loading panel is gone (its refresh has ended).</summary>
        private void WaitLoaded(BaseView view)
        {
            LoadingPanel panel = Ui.Field<LoadingPanel>(view, "loadingPanel");
            program.WaitFor(() => !panel.Visible, "the end of the refresh");
        }

        private void Focus(BaseView view, int row)
        {
            GridView gridView = Ui.Field<GridView>(view, "gridView");
            program.Do(() => gridView.FocusedRowHandle = row);
        }

        private void Press(object owner, string barItem)
        {
            program.Do(() => Ui.Field<DevExpress.XtraBars.BarItem>(owner, barItem).PerformClick());
        }

        /// <summary>Clicks a button without waiting for it (for one that opens a dialog left open).</summary>
        private void PressLater(object owner, string button)
        {
            program.Session.Window.BeginInvoke(new Action(() => Ui.Field<DevExpress.XtraEditors.SimpleButton>(owner, button).PerformClick()));
        }

        private static void Type(Control owner, string field, string text)
        {
            Ui.Field<DevExpress.XtraEditors.TextEdit>(owner, field).Text = text;
        }

        private static void Click(Control owner, string button)
        {
            Ui.Field<DevExpress.XtraEditors.SimpleButton>(owner, button).PerformClick();
        }

        private EmailAliasesView OpenAliases(Action<ApplianceStandIn.ApplianceData> change = null)
        {
            program.LogOn(change: change);
            EmailAliasesView aliases = ShowPage<EmailAliasesView>(Open<SettingsView>(10006), "navBarItemAliases");
            WaitForRows<EmailAliasEntry>(aliases, rows => rows.Count == 2, "the aliases");
            return aliases;
        }

        private ApplianceStandIn.ApplianceData Data
        {
            get { return appliance.Server.Data; }
        }

        private TRoLocalRecipient Recipient(string address)
        {
            return Data.Core.LocalRecipients.FirstOrDefault(r => r.EmailAddress == address);
        }

        private RequestEmailAliasForm RequestAlias(EmailAliasesView aliases, string address)
        {
            Press(aliases, "barButtonItemAddAlias");
            RequestEmailAliasForm form = program.Do(() => Application.OpenForms.OfType<RequestEmailAliasForm>().Single());
            program.Do(() =>
            {
                Type(form, "textEditAddress", address);
                Click(form, "requestBtn");
            });
            program.WaitFor(() => Ui.Field<DevExpress.XtraEditors.TextEdit>(form, "textEditCode").Enabled, "the code field");
            return form;
        }

        private void Confirm(RequestEmailAliasForm form, string code)
        {
            program.Do(() =>
            {
                Type(form, "textEditCode", code);
                Click(form, "confirmBtn");
            });
        }

        #endregion

        [Fact]
        public void SettingsOpensTheUserProfileWithTheNavigation()
        {
            program.LogOn();

            SettingsView settings = Open<SettingsView>(10006);

            UserProfileView profile = (UserProfileView)program.Do(() => Ui.Field<ViewContainer>(settings, "viewContainer").ActiveView);
            Assert.Equal("jdoe", program.Do(() => Ui.Field<DevExpress.XtraEditors.LabelControl>(profile, "labelUsernameValue").Text));
            program.WaitFor(() => Ui.Field<DevExpress.XtraEditors.SimpleButton>(profile, "simpleButtonSave").Enabled, "the profile");
            Assert.True(program.Do(() => Ui.Field<DevExpress.XtraEditors.CheckEdit>(profile, "checkEditQueueReport").Checked));
            Assert.True(program.Do(() => Ui.Field<NavBarGroup>(settings, "navBarGroupFilterLists").Visible));
            Assert.False(program.IsEnabled(10201));
            BaseView aliases = ShowPage<BaseView>(settings, "navBarItemAliases");
            Assert.IsType<EmailAliasesView>(aliases);
            WaitLoaded(aliases);
        }

        [Fact]
        public void SettingsHidesTheFilterListsThePolicyDisables()
        {
            program.LogOn(change: data =>
            {
                TRoGroupPolicyRuleSpamfinderFilterLists rules = data.Core.GroupPolicy.SpamfinderFilterListsRules;
                rules.DisableAWL = rules.DisableABL = rules.DisableDWL = rules.DisableDBL = rules.DisableSWL = rules.DisableSBL = true;
            });

            SettingsView settings = Open<SettingsView>(10006);

            Assert.False(program.Do(() => Ui.Field<NavBarItem>(settings, "navBarItemAddressBlacklist").Visible));
            Assert.False(program.Do(() => Ui.Field<NavBarGroup>(settings, "navBarGroupFilterLists").Visible));
            Assert.True(program.Do(() => Ui.Field<NavBarGroup>(settings, "navBarGroupUserSettings").Visible));
        }

        [Fact]
        public void EmailAliasesListsTheUsersAddresses()
        {
            program.LogOn();
            SettingsView settings = Open<SettingsView>(10006);

            EmailAliasesView aliases = ShowPage<EmailAliasesView>(settings, "navBarItemAliases");

            WaitForRows<EmailAliasEntry>(aliases, rows => rows.Count == 2, "the aliases");
            List<EmailAliasEntry> shown = Rows<EmailAliasEntry>(aliases);
            Assert.Equal(new[] { "john.doe@example.org", "jd@example.org" }, shown.Select(r => r.EmailAddress));
            Assert.Equal(new[] { "Standard", "Strict" }, program.Do(() => shown.Select(r => r.ProfileName).ToArray()));
            Assert.Equal("asmith", program.Do(() => shown[1].Deputies));
        }

        [Fact]
        public void OutgoingQueueListsTheUsersQueue()
        {
            program.LogOn();

            OutgoingQueueView view = Open<OutgoingQueueView>(10001);

            WaitForRows<TRoOutgoingQueueItem>(view, rows => rows.Count == 3, "the queue");
            Assert.Equal(new[] { "oq-2", "oq-3", "oq-1" }, Rows<TRoOutgoingQueueItem>(view).Select(r => r.RecipientID));
        }

        [Fact]
        public void MailSealerListsThePassphrases()
        {
            program.LogOn();

            MailSealerLightView view = Open<MailSealerLightView>(10005);

            WaitForRows<TRoMailSealerPassphrase>(view, rows => rows.Count == 2, "the passphrases");
            Assert.Equal(new[] { "buyer@example.net", "legal@example.com" }, Rows<TRoMailSealerPassphrase>(view).Select(r => r.EmailAddress));
        }

        [Fact]
        public void SetPrimaryAddressMarksTheAddress()
        {
            EmailAliasesView aliases = OpenAliases();

            Focus(aliases, 1);
            Press(aliases, "barButtonItemSetPrimaryAddress");

            program.WaitFor(() => Rows<EmailAliasEntry>(aliases)[1].IsPrimaryAddress, "the new primary address");
            Assert.False(program.Do(() => Rows<EmailAliasEntry>(aliases)[0].IsPrimaryAddress));
            Assert.Equal("jd@example.org", Data.Core.FindUser(2).PrimaryAddress);
        }

        [Fact]
        public void RequestedAliasIsAddedWithItsConfirmationCode()
        {
            EmailAliasesView aliases = OpenAliases();

            RequestEmailAliasForm form = RequestAlias(aliases, "john@example.org");
            Confirm(form, PendingAliasCode());

            WaitForRows<EmailAliasEntry>(aliases, rows => rows.Count == 3, "the new alias");
            Assert.Contains("The address john@example.org was added.", Ui.Messages);
            Assert.Equal("john@example.org", Rows<EmailAliasEntry>(aliases)[2].EmailAddress);
            Assert.Equal(2, Recipient("john@example.org").UserID);
            Assert.False(program.Do(() => form.Visible));
        }

        [Fact]
        public void WrongConfirmationCodeIsRefused()
        {
            EmailAliasesView aliases = OpenAliases();
            RequestEmailAliasForm form = RequestAlias(aliases, "john@example.org");

            Confirm(form, "1");

            program.WaitFor(() => Ui.Messages.Contains("The confirmation code is not valid."), "the message");
            Assert.True(program.Do(() => form.Visible && Ui.Field<DevExpress.XtraEditors.SimpleButton>(form, "confirmBtn").Enabled));
            Assert.Null(Recipient("john@example.org"));
            program.Do(() => Click(form, "closeBtn"));
            WaitLoaded(aliases);
        }

        private string PendingAliasCode()
        {
            return Data.Settings.PendingAliases.Single(p => p.EmailAddress == "john@example.org" && p.UserID == 2).ConfirmationID.ToString();
        }

        [Fact]
        public void DeleteAliasRemovesItAfterConfirmation()
        {
            EmailAliasesView aliases = OpenAliases();
            Focus(aliases, 1);

            Ui.Confirm = false;
            Press(aliases, "barButtonItemDeleteAlias");
            Assert.NotNull(Recipient("jd@example.org"));

            Ui.Confirm = true;
            Press(aliases, "barButtonItemDeleteAlias");

            WaitForRows<EmailAliasEntry>(aliases, rows => rows.Count == 1, "the list without the alias");
            Assert.Null(Recipient("jd@example.org"));
            Assert.Equal(2, Ui.Messages.Count(m => m == "Do you want to delete the selected items?"));
        }

        [Fact]
        public void DeputiesAreAddedAndDeleted()
        {
            EmailAliasesView aliases = OpenAliases();
            GridView grid = Ui.Field<GridView>(aliases, "gridView");
            Ui.OnForm = form =>
            {
                CheckedListBox deputies = Ui.Field<CheckedListBox>(form, "checkedListBoxDeputies");
                int asmith = deputies.Items.IndexOf("asmith (local)");
                deputies.SetItemChecked(asmith, !deputies.GetItemChecked(asmith));
                Click(form, "okBtn");
            };

            Focus(aliases, 0);
            Press(aliases, "barButtonItemEditAlias");
            Focus(aliases, 1);
            Press(aliases, "barButtonItemEditAlias");

            program.WaitFor(() => Recipient("john.doe@example.org").Deputies.SequenceEqual(new[] { "3" }), "the added deputy");
            program.WaitFor(() => Recipient("jd@example.org").Deputies.Length == 0, "the deleted deputy");
            Assert.Equal("asmith", program.Do(() => grid.GetRowCellValue(0, "Deputies")));
            Assert.Equal("", program.Do(() => grid.GetRowCellValue(1, "Deputies")));
        }

        [Fact]
        public void AliasChangesDisabledByThePolicyAreRefused()
        {
            EmailAliasesView aliases = OpenAliases(data => data.Core.GroupPolicy.CommonRules.DisableUserAddressChanges = true);
            Focus(aliases, 1);

            Press(aliases, "barButtonItemAddAlias");
            Press(aliases, "barButtonItemDeleteAlias");

            Assert.Equal(2, Ui.Messages.Count(m => m == "This function was disabled by the administrator."));
            Assert.Empty(program.Do(() => Application.OpenForms.OfType<RequestEmailAliasForm>().ToArray()));
            Assert.NotNull(Recipient("jd@example.org"));
        }

        [Fact]
        public void ChangePasswordRefusesAWrongCurrentPassword()
        {
            program.LogOn();
            UserProfileView profile = (UserProfileView)program.Do(() => Ui.Field<ViewContainer>(Open<SettingsView>(10006), "viewContainer").ActiveView);
            Form dialog = null;
            Ui.OnForm = form =>
            {
                dialog = form;
                Type(form, "textEditOldPassword", "wrong");
                Type(form, "textEditNewPassword", "n3w-secret");
                Type(form, "textEditConfirmPassword", "n3w-secret");
                Click(form, "okBtn");
            };

            PressLater(profile, "simpleButtonChangePassword");

            program.WaitFor(() => Ui.Messages.Contains("The current password is wrong."), "the error");
            Assert.True(program.Do(() => dialog.Visible));
            Assert.Equal("secret", Data.Core.FindUser(2).Password);
            program.Do(() => Click(dialog, "cancelBtn"));
        }

        [Fact]
        public void ChangedPasswordWorksAtTheNextLogon()
        {
            program.LogOn();
            UserProfileView profile = (UserProfileView)program.Do(() => Ui.Field<ViewContainer>(Open<SettingsView>(10006), "viewContainer").ActiveView);
            Ui.OnForm = form =>
            {
                Type(form, "textEditOldPassword", "secret");
                Type(form, "textEditNewPassword", "n3w-secret");
                Type(form, "textEditConfirmPassword", "n3w-secret");
                Click(form, "okBtn");
            };

            PressLater(profile, "simpleButtonChangePassword");

            program.WaitFor(() => Ui.Messages.Contains("Password changed."), "the confirmation");
            program.LogOn("jdoe", "secret", reload: false);
            program.WaitFor(() => Ui.Messages.Contains("Authentication failed."), "the refusal of the old password");
            program.LogOn("jdoe", "n3w-secret", reload: false);
            Assert.IsNotType<LogonView>(program.ActiveView);
            Assert.Equal(2, program.Do(() => Solterix.Api.ClientController.Instance.Client.Session.UserID));
        }

        [Fact]
        public void OutgoingQueueSearchesTheRecipient()
        {
            program.LogOn();
            OutgoingQueueView view = Open<OutgoingQueueView>(10001);
            WaitForRows<TRoOutgoingQueueItem>(view, rows => rows.Count == 3, "the queue");

            program.Do(() =>
            {
                Ui.Field<DevExpress.XtraBars.BarButtonItem>(view, "barButtonItemRecipient").Down = true;
                Ui.Field<DevExpress.XtraBars.BarEditItem>(view, "barEditQuery").EditValue = "ops@";
            });
            Press(view, "barButtonItemSearch");

            WaitForRows<TRoOutgoingQueueItem>(view, rows => rows.Count == 1, "the search result");
            Assert.Equal("ops@vendor.example.com", Rows<TRoOutgoingQueueItem>(view)[0].Recipient);
        }

        private MailSealerLightView OpenMailSealer(Action<ApplianceStandIn.ApplianceData> change = null, int count = 2)
        {
            program.LogOn(change: change);
            MailSealerLightView view = Open<MailSealerLightView>(10005);
            WaitForRows<TRoMailSealerPassphrase>(view, rows => rows.Count == count, "the passphrases");
            return view;
        }

        private TRoMailSealerPassphrase Passphrase(string address)
        {
            return Data.MailSealer.Passphrases.FirstOrDefault(p => p.UserID == 2 && p.EmailAddress == address);
        }

        private static Action<Form> FillPassphrase(string address, string passphrase, string confirm, bool enabled)
        {
            return form =>
            {
                if (address != null) Type(form, "textEditAddress", address);
                Type(form, "textEditPassphrase", passphrase);
                Type(form, "textEditConfirm", confirm);
                Ui.Field<DevExpress.XtraEditors.CheckEdit>(form, "checkEditEnabled").Checked = enabled;
                Click(form, "okBtn");
            };
        }

        [Fact]
        public void MailSealerAddSavesANewPassphrase()
        {
            MailSealerLightView view = OpenMailSealer();
            Ui.OnForm = FillPassphrase("partner@example.com", "green-valley-9", "green-valley-9", true);

            program.Click(10501);

            WaitForRows<TRoMailSealerPassphrase>(view, rows => rows.Count == 3, "the new passphrase");
            Assert.Equal("green-valley-9", Passphrase("partner@example.com").Passphrase);
        }

        [Fact]
        public void MailSealerEditChangesTheSelectedPassphrase()
        {
            MailSealerLightView view = OpenMailSealer();
            Focus(view, 0);
            TRoMailSealerPassphrase shown = Rows<TRoMailSealerPassphrase>(view)[0];
            Ui.OnForm = FillPassphrase(null, "new-harbour-43", "new-harbour-43", false);

            program.Click(10502);

            WaitForRows<TRoMailSealerPassphrase>(view, rows => rows[0] != shown, "the list read again");
            TRoMailSealerPassphrase row = Rows<TRoMailSealerPassphrase>(view)[0];
            Assert.Equal(new object[] { "buyer@example.net", "new-harbour-43", false }, new object[] { row.EmailAddress, row.Passphrase, row.Enabled });
            Assert.Equal("new-harbour-43", Passphrase("buyer@example.net").Passphrase);
            Assert.False(Passphrase("buyer@example.net").Enabled);
        }

        [Fact]
        public void MailSealerDeleteRemovesTheSelectedPassphrase()
        {
            MailSealerLightView view = OpenMailSealer();
            Focus(view, 1);

            program.Click(10503);

            WaitForRows<TRoMailSealerPassphrase>(view, rows => rows.Count == 1, "the list without the passphrase");
            Assert.Null(Passphrase("legal@example.com"));
            Assert.Contains("Do you want to delete the selected items?", Ui.Messages);
        }

        [Fact]
        public void MailSealerEditAndDeleteNeedASelection()
        {
            OpenMailSealer(data => data.MailSealer.Passphrases.RemoveAll(p => p.UserID == 2), 0);

            Assert.True(program.IsEnabled(10501));
            Assert.False(program.IsEnabled(10502));
            Assert.False(program.IsEnabled(10503));
        }

        [Fact]
        public void MailSealerFormRefusesADifferentConfirmation()
        {
            OpenMailSealer();
            bool stayedOpen = false;
            Ui.OnForm = form =>
            {
                FillPassphrase("partner@example.com", "green-valley-9", "green-valley-8", true)(form);
                stayedOpen = form.Visible;
                Click(form, "cancelBtn");
            };

            program.Click(10501);

            Assert.True(stayedOpen);
            Assert.Contains("Invalid input fileds.", Ui.Messages);
            Assert.Null(Passphrase("partner@example.com"));
        }

        private AddressBlackListView OpenBlacklist()
        {
            program.LogOn();
            AddressBlackListView view = ShowPage<AddressBlackListView>(Open<SettingsView>(10006), "navBarItemAddressBlacklist");
            WaitForRows<TRoAddressListEntry>(view, rows => rows.Count == 1, "the blacklist");
            return view;
        }

        private ApplianceStandIn.FilterListEntryData ListEntry(string address)
        {
            return Data.Spamfinder.AddressList.FirstOrDefault(e => e.UserID == 2 && e.Value == address);
        }

        [Fact]
        public void AddressBlacklistListsTheEntries()
        {
            AddressBlackListView view = OpenBlacklist();

            TRoAddressListEntry entry = Rows<TRoAddressListEntry>(view).Single();
            Assert.Equal(new object[] { "offers@cheap-pills.example", 30, "Spam" }, new object[] { entry.SenderAddress, entry.Action, entry.Description });
        }

        [Fact]
        public void AddressBlacklistAddSavesTheEntry()
        {
            AddressBlackListView view = OpenBlacklist();
            Ui.OnForm = form =>
            {
                Type(form, "textEditFilterValue", " bad@spam.example ");
                Type(form, "textEditDescription", "Newsletter");
                Ui.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbAction").SelectedIndex = 2;
                Click(form, "okBtn");
            };

            Press(view, "barButtonItemAdd");

            WaitForRows<TRoAddressListEntry>(view, rows => rows.Count == 2, "the new entry");
            Assert.Contains("bad@spam.example", Rows<TRoAddressListEntry>(view).Select(e => e.SenderAddress));
            Assert.Equal(40, ListEntry("bad@spam.example").Action);
            Assert.Equal("Newsletter", ListEntry("bad@spam.example").Description);
        }

        [Fact]
        public void AddressBlacklistEditChangesTheEntry()
        {
            AddressBlackListView view = OpenBlacklist();
            TRoAddressListEntry shown = Rows<TRoAddressListEntry>(view)[0];
            Ui.OnForm = form =>
            {
                Type(form, "textEditDescription", "Pharmacy spam");
                Ui.Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbAction").SelectedIndex = 0;
                Click(form, "okBtn");
            };

            Press(view, "barButtonItemEdit");

            WaitForRows<TRoAddressListEntry>(view, rows => rows[0] != shown, "the list read again");
            TRoAddressListEntry row = Rows<TRoAddressListEntry>(view)[0];
            Assert.Equal(new object[] { "offers@cheap-pills.example", 20, "Pharmacy spam" }, new object[] { row.SenderAddress, row.Action, row.Description });
            Assert.Equal(20, ListEntry("offers@cheap-pills.example").Action);
        }

        [Fact]
        public void AddressBlacklistEditSavesAChangedAddress()
        {
            AddressBlackListView view = OpenBlacklist();
            Ui.OnForm = form =>
            {
                Type(form, "textEditFilterValue", "offers@cheaper-pills.example");
                Click(form, "okBtn");
            };

            Press(view, "barButtonItemEdit");

            WaitForRows<TRoAddressListEntry>(view, rows => rows[0].SenderAddress == "offers@cheaper-pills.example", "the changed address");
            Assert.NotNull(ListEntry("offers@cheaper-pills.example"));
            Assert.Null(ListEntry("offers@cheap-pills.example"));
        }

        [Fact]
        public void AddressBlacklistDeleteRemovesTheEntry()
        {
            AddressBlackListView view = OpenBlacklist();

            Press(view, "barButtonItemDelete");

            WaitForRows<TRoAddressListEntry>(view, rows => rows.Count == 0, "the empty list");
            Assert.Null(ListEntry("offers@cheap-pills.example"));
            Assert.Contains("Do you want to delete the selected items?", Ui.Messages);
        }

        [Fact]
        public void AddressBlacklistRefusesAnEmptyAddress()
        {
            AddressBlackListView view = OpenBlacklist();
            bool stayedOpen = false;
            Ui.OnForm = form =>
            {
                Type(form, "textEditFilterValue", "");
                Click(form, "okBtn");
                stayedOpen = form.Visible;
                Click(form, "cancelBtn");
            };

            Press(view, "barButtonItemAdd");

            Assert.True(stayedOpen);
            Assert.Contains("Invalid input fileds.", Ui.Messages);
            Assert.Single(Data.Spamfinder.AddressList, e => e.UserID == 2 && e.Action != 0);
        }
    }
}
