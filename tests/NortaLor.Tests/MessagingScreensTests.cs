/*
 * Drives the main window's messaging screens through the Harness against a database set up for
 * each test. The constructor signs on as one user of one company, adds a second user so that forum
 * membership has two names to choose from, and opens the main window; Dispose closes the chat
 * rooms before the main window. Each test hands Harness.WhileDialog an action that opens a popup,
 * then fills the popup through Enter. Enter clicks OK on any message box and returns the texts
 * shown. The test then checks the stored rows, or the popup's lists when it is opened again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NortaLor.Views;
using Xunit;

namespace NortaLor.Tests
{
    /// <summary>The main window's messaging: the chat room's forums and the messenger's RSS feeds.</summary>
    public class MessagingScreensTests : IDisposable
    {
        /// <summary>
        /// Every insert and query in these tests is scoped to this company number.
        /// </summary>
        private const int Company = 3202;
        private const string User = "MSUSER";
        private readonly frmMainNew main;

        public MessagingScreensTests()
        {
            Harness.SignOn(Company, User);
            // MSOTHER gives the forum's user list a second name beside the signed-on user; @p0
            // fills both the company and the level.
            Harness.Sql("INSERT INTO [User_Pass] ([CompanyRecNo], [UserID], [Level_NO], [For_FAP]) VALUES (@p0, 'MSOTHER', @p0, 1)", Company);
            main = Harness.OpenMain();
        }

        public void Dispose()
        {
            // The chat rooms a test opened are closed through a private method called by name, and
            // only then the main window.
            Harness.Call(main, "CloseChatRooms");
            Harness.CloseMain(main);
        }

        /// <summary>Types the text (if any) into the screen's text box and clicks its button of that text; the messages shown.</summary>
        private static string[] Enter(Control screen, string text, string button)
        {
            // A null text leaves the box as it is, as the New button needs; Single requires
            // exactly one TextBox on the screen and throws otherwise.
            if (text != null) { Harness.Descendants(screen).OfType<TextBox>().Single().Text = text; }
            // Single also requires exactly one button with that caption; Answering clicks OK on
            // each message box the click raises and hands back their texts.
            return Harness.Answering("OK", () => Harness.Descendants(screen).OfType<Button>().Single(b => b.Text == button).PerformClick());
        }

        [Fact]
        public void TheChatRoomDefinesTwoForumsWithTheirUsers()
        {
            // RaiseClick on the toolbar button opens the chat room, and the last open
            // Database_Chat form is taken as the one just opened.
            Harness.Field<ButtonItem>(main, "btnChat").RaiseClick();
            Database_Chat chat = Application.OpenForms.OfType<Database_Chat>().Last();
            // Kept as an action so that WhileDialog can open the forums popup itself and act on it
            // while the popup is up.
            Action define = () => Harness.Click(chat, "btnDefineForums");
            Harness.WhileDialog<Database_Chat_Forums>(forums =>
            {
                CheckedListBox users = Harness.Descendants(forums).OfType<CheckedListBox>().Single();
                // A title of only a space is refused with this single message, so blank text
                // counts as no title.
                Assert.Equal(new[] { "Please enter the forum's title." }, Enter(forums, " ", "Save"));
                users.SetItemChecked(users.FindStringExact(User), true);
                users.SetItemChecked(users.FindStringExact("MSOTHER"), true);
                Enter(forums, "Editorial", "Save");
                // New clears the form, ticks included, so only MSOTHER is ticked for Sales and its
                // stored user list holds one name.
                Enter(forums, null, "New");
                users.SetItemChecked(users.FindStringExact("MSOTHER"), true);
                Enter(forums, "Sales", "Save");
            }, define);
            // ForumUsers holds user IDs in order, each followed by a semicolon: Editorial with
            // both users gives MSOTHER;MSUSER;, Sales gives MSOTHER;.
            Assert.Equal(new[] { "Editorial|MSOTHER;MSUSER;", "Sales|MSOTHER;" }, Harness.Rows("SELECT [Title], [ForumUsers] FROM [Chat_Forums] WHERE [CompanyRecNo] = @p0 " +
                "ORDER BY [Title]", Company).Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));

            // Opened again, the popup lists both, a forum showing its users; the room's forum list offers them after the user's own.
            Harness.WhileDialog<Database_Chat_Forums>(forums =>
            {
                // The forum list is the ListBox that is not a CheckedListBox; CheckedListBox
                // derives from ListBox, so OfType<ListBox> alone would match both.
                ListBox list = Harness.Descendants(forums).OfType<ListBox>().First(l => !(l is CheckedListBox));
                Assert.Equal(new[] { "Editorial", "Sales" }, list.Items.Cast<object>().Select(i => i.ToString()));
                list.SelectedIndex = 1;
                // Selecting Sales reloads the check boxes from its stored users, so only MSOTHER
                // is ticked.
                Assert.Equal(new[] { "MSOTHER" }, Harness.Descendants(forums).OfType<CheckedListBox>().Single().CheckedItems.Cast<object>().Select(i => i.ToString()));
            }, define);
            // LoadForumButtons rebuilds the room's forum menu, with Administrator first and then
            // the defined forums by title.
            Harness.Call(chat, "LoadForumButtons");
            Assert.Equal(new[] { "Administrator", "Editorial", "Sales" }, Harness.Field<ButtonItem>(chat, "btnSelForum").SubItems.Cast<BaseItem>().Select(b => b.Text));
        }

        [Fact]
        public void TheMessengerKeepsTwoRssFeeds()
        {
            // The messenger is a component field of the main window, and its link handler is
            // called directly with a null sender.
            FAP_Messenger messenger = Harness.Field<FAP_Messenger>(main, "messagingService1");
            Action open = () => Harness.Call(messenger, "lnkRSS_Click", null, EventArgs.Empty);
            // The second address carries a query with an ampersand, which must be stored and
            // listed unchanged.
            string[] added = { "http://127.0.0.1:9/books.rss", "https://127.0.0.1:9/news?a=1&b=2" };
            Func<RSS_Url_List, ListBox> list = feeds => Harness.Descendants(feeds).OfType<ListBox>().Single();
            Action<RSS_Url_List> removeAll = feeds =>
            {
                // Removes the first item until the list is empty; each Remove must shrink
                // Items.Count, or the loop never ends.
                while (list(feeds).Items.Count > 0)
                {
                    list(feeds).SelectedIndex = 0;
                    Enter(feeds, null, "Remove");
                }
            };
            Harness.WhileDialog<RSS_Url_List>(feeds =>
            {
                // Cleared first, so the list starts empty whatever an earlier run left behind.
                removeAll(feeds);
                Assert.Equal(new[] { "Please enter the feed's web address, starting http:// or https://." }, Enter(feeds, "www.example.com/news.rss", "Add"));
                Enter(feeds, added[0], "Add");
                Enter(feeds, added[1], "Add");
            }, open);
            // Opened again it lists both; they are removed, so that the messengers of the other tests fetch none.
            Harness.WhileDialog<RSS_Url_List>(feeds =>
            {
                // Cast<string> requires the items to be plain strings, listed in the order they
                // were added.
                Assert.Equal(added, list(feeds).Items.Cast<string>());
                removeAll(feeds);
            }, open);
        }
    }
}
