/*
 * Exercises the main form on a shown window, with a fresh temporary folder for each test that
 * Dispose removes. Handlers and toolbar items are reached by reflection, and every action that may
 * open a modal dialog goes through Answering. Answering's timer keeps ticking inside the dialog's
 * own loop and feeds queued answers to each new visible form. Answer logs what each dialog showed
 * in _dialogs, so tests check messages afterwards. Parallel runs are turned off for the assembly
 * because the timer scans every open form, and tests running at the same time would answer each
 * other's dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BatchGetFileNameSpirit.Tests
{
    /// <summary>
    /// Drives FrmMain as a user would: its private handlers are called as its controls call them,
    /// and each dialog they show is answered by a timer, as testing.md describes for Mono.
    /// </summary>
    public class FrmMainTests : IDisposable
    {
        /// <summary>
        /// Every private member of FrmMain looked up here is an instance member, so this single
        /// flag set covers all lookups.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// A random name under the temp folder keeps each test's files apart; the constructor
        /// creates the folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test gets its own form
        /// and its own folder.
        /// </summary>
        private readonly FrmMain _form = new FrmMain();
        // What each dialog showed: a message box as "caption: text", any other dialog by its title.
        private readonly List<string> _dialogs = new List<string>();
        /// <summary>
        /// Gives each export its own file name: the first is export0.txt, which one test reads back
        /// to check its byte-order mark.
        /// </summary>
        private int _exports;

        public FrmMainTests()
        {
            Directory.CreateDirectory(_dir);
            _form.Show();
        }

        public void Dispose()
        {
            _form.Dispose();
            Directory.Delete(_dir, true);
        }

        private string MakeFile(string relativePath)
        {
            string path = Path.Combine(_dir, relativePath);
            // Parent folders are created first so that nested paths such as sub/inner.txt work;
            // each file is written empty.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
            return path;
        }

        private T Field<T>(string name)
        {
            // If no private instance field has that name, GetField returns null and the call
            // throws, which fails the test.
            return (T)typeof(FrmMain).GetField(name, Private).GetValue(_form);
        }

        private ListView List { get { return Field<ListView>("lvFiles"); } }

        private string Status { get { return Field<ToolStripStatusLabel>("labelMsg").Text; } }

        /// <summary>Calls a handler of FrmMain; each answer is typed into the next file or folder dialog, null cancels it.</summary>
        private void Call(string handler, EventArgs e, params string[] answers)
        {
            MethodInfo method = typeof(FrmMain).GetMethod(handler, Private);
            Answering(() => method.Invoke(_form, new object[] { null, e }), answers);
        }

        private void Click(string handler, params string[] answers)
        {
            Call(handler, EventArgs.Empty, answers);
        }

        private void Press(string item, params string[] answers)
        {
            // PerformClick raises the item's Click event, so whichever handler is wired to the
            // item runs, whereas Call names the handler directly.
            Answering(() => Field<ToolStripItem>(item).PerformClick(), answers);
        }

        private void Answering(Action action, string[] answers)
        {
            // Answers are used in the order the dialogs appear. Once the queue is empty, every
            // later file or folder dialog gets null and is cancelled.
            var queue = new Queue<string>(answers);
            // Remembers dialogs already handled, so a dialog that is still visible on a later tick
            // is not answered twice.
            var answered = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread every 50 ms, so it keeps firing inside
            // the modal loop of any dialog the action opens.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied to a list first, because answering closes forms
                    // and would otherwise change the collection while it is being enumerated.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (dialog != _form && dialog.Visible && answered.Add(dialog))
                        {
                            Answer(dialog, queue.Count > 0 ? queue.Dequeue() : null);
                        }
                    }
                };
                timer.Start();
                // Runs synchronously and returns only after every dialog it opened has closed;
                // disposing the timer then stops any further ticks.
                action();
            }
        }

        private void Answer(Form dialog, string answer)
        {
            // A form with a private msgbox_text field is treated as a message box; for any other
            // form the lookup gives null.
            object message = dialog.GetType().GetField("msgbox_text", Private)?.GetValue(dialog);
            if (message != null)
            {
                // The message box is closed whatever the answer is, and any queued answer was
                // already dequeued for it, so that answer is lost.
                _dialogs.Add(dialog.Text + ": " + message);
                dialog.Close();
                return;
            }
            _dialogs.Add(dialog.Text);
            List<Control> controls = dialog.Controls.Cast<Control>().ToList();
            // Finds a button by its exact caption; First throws if no button has that caption.
            Button button(string text) => controls.OfType<Button>().First(b => b.Text == text);
            if (answer == null)
            {
                button("Cancel").PerformClick();
                return;
            }
            // A tree view with this type name marks a folder dialog; any other dialog is handled
            // as a file open or save dialog.
            Control tree = controls.FirstOrDefault(c => c.GetType().Name == "FolderBrowserTreeView");
            if (tree != null)
            {
                // Under Mono the tree finds no folder outside the desktop folder, so the choice is
                // handed to the dialog that owns it, as its tree does when a folder is selected.
                ((FolderBrowserDialog)tree.GetType().GetField("parentDialog", Private).GetValue(tree)).SelectedPath = answer;
                button("OK").PerformClick();
                return;
            }
            // The file name box is found as the combo box on the same row as its "File name:"
            // label.
            int top = controls.First(c => c.Text == "File name:").Top;
            controls.OfType<ComboBox>().First(c => c.Top == top).Text = answer;
            // Clicking Open or Save commits the typed text; the multi-file test types several
            // quoted paths here at once.
            controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        /// <summary>The rows as the list shows them: name, folder, icon index.</summary>
        private List<string> Rows()
        {
            var rows = new List<string>();
            // Reads items by index, which in virtual mode makes the list ask the form for each
            // item rather than reading a stored collection.
            for (int i = 0; i < List.Items.Count; i++)
            {
                ListViewItem item = List.Items[i];
                rows.Add(item.Text + "|" + item.SubItems[1].Text + "|" + item.ImageIndex);
            }
            return rows;
        }

        private string Row(string path, int icon)
        {
            // Builds the expected row for a file: its name, its folder and an icon index, such as
            // 0 for the first extension the list met.
            return Path.GetFileName(path) + "|" + Path.GetDirectoryName(path) + "|" + icon;
        }

        private string Export(string item)
        {
            string file = Path.Combine(_dir, "export" + _exports++ + ".txt");
            // The single answer is typed into the save dialog that the export item opens.
            Press(item, file);
            // Reading with the UTF-8 encoding skips the byte-order mark, so only the lines are
            // compared.
            return File.ReadAllText(file, Encoding.UTF8);
        }

        [Fact]
        public void Start_shows_the_window_with_an_empty_list_ready()
        {
            Assert.Equal("批量提取文件名精灵", _form.Text);
            Assert.Equal(new[] { "文件(&F)", "提取(&E)", "帮助(&H)" },
                Field<MenuStrip>("menuStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(new[] { "名称", "位置" }, List.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.True(List.VirtualMode);
            Assert.True(List.AllowDrop);
            Assert.Equal("就绪", Status);
            Assert.NotNull(Field<ToolStripItem>("btnOpenFiles").Image);
            Assert.NotNull(Field<ToolStripItem>("toolStripDropDownButton1").Image);
            Assert.NotNull(_form.Icon);
        }

        [Fact]
        public void Add_files_lists_each_chosen_file_with_its_icon()
        {
            string a = MakeFile("a.txt"), b = MakeFile("b.md"), c = MakeFile("c.txt");

            Click("btnOpenFiles_Click", "\"" + a + "\" \"" + b + "\" \"" + c + "\"");

            // Icon indexes follow the first appearance of each extension: .txt gets 0, .md gets 1
            // and c.txt reuses 0. The rows are sorted because the listing order is not under test.
            Assert.Equal(new[] { Row(a, 0), Row(b, 1), Row(c, 0) }, Rows().OrderBy(r => r));
            Assert.Equal("3 个对象", Status);
        }

        [Fact]
        public void Add_a_folder_lists_its_own_files_only()
        {
            string top = MakeFile("top.txt");
            MakeFile(Path.Combine("sub", "inner.txt"));

            Click("btnOpenDirectory_Click", _dir);

            Assert.Equal(new[] { Row(top, 0) }, Rows());
        }

        [Fact]
        public void Add_a_folder_with_subfolders_lists_the_files_of_all()
        {
            string top = MakeFile("top.txt"), inner = MakeFile(Path.Combine("sub", "inner.txt"));

            Click("btnOpenDirectoryNesting_Click", _dir);

            Assert.Equal(new[] { Row(inner, 0), Row(top, 0) }, Rows().OrderBy(r => r));
            Assert.Equal("2 个对象", Status);
        }

        [Fact]
        public void Drag_and_drop_accepts_files_and_adds_a_dropped_folder_with_its_subfolders()
        {
            string file = MakeFile("file.txt");
            string inner = MakeFile(Path.Combine("folder", "sub", "inner.txt"));
            // The drop holds a file and a folder; the folder's nested inner.txt must appear, so
            // subfolders of a dropped folder are walked.
            var files = new DataObject(DataFormats.FileDrop, new[] { file, Path.Combine(_dir, "folder") });
            var enter = new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            var text = new DragEventArgs(new DataObject(DataFormats.Text, "x"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy);

            Call("LvFiles_DragEnter", enter);
            Call("LvFiles_DragEnter", text);
            Call("LvFiles_DragDrop", enter);

            // Only file-drop data is accepted: the file drop gets Copy, and the text drag has its
            // Copy reset to None.
            Assert.Equal(DragDropEffects.Copy, enter.Effect);
            Assert.Equal(DragDropEffects.None, text.Effect);
            Assert.Equal(new[] { Row(file, 0), Row(inner, 0) }, Rows());
        }

        [Fact]
        public void Clear_empties_the_list_and_the_same_files_can_be_added_again()
        {
            string a = MakeFile("a.txt");
            Click("btnOpenFiles_Click", a);

            Click("btnClear_Click");
            Assert.Empty(Rows());
            Assert.Equal("0 个对象", Status);

            Click("btnOpenFiles_Click", a);
            Assert.Equal(new[] { Row(a, 0) }, Rows());
        }

        [Fact]
        public void Sort_goes_descending_then_ascending_by_the_clicked_column_and_export_follows()
        {
            string xb = MakeFile(Path.Combine("x", "b.txt")), ya = MakeFile(Path.Combine("y", "a.txt"));
            Click("btnOpenDirectoryNesting_Click", _dir);

            // The first click on a column sorts descending, so by folder y comes before x.
            Call("LvFiles_ColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal(new[] { Row(ya, 0), Row(xb, 0) }, Rows());
            Call("LvFiles_ColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal(new[] { Row(xb, 0), Row(ya, 0) }, Rows());

            // A new column starts again at descending, putting b.txt before a.txt, even though the
            // folder column was left ascending.
            Call("LvFiles_ColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { Row(xb, 0), Row(ya, 0) }, Rows());
            Call("LvFiles_ColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { Row(ya, 0), Row(xb, 0) }, Rows());
            // Export writes the rows in the list's current order, here ascending by name.
            Assert.Equal("a.txt" + Environment.NewLine + "b.txt", Export("btnNameWithExtension"));
        }

        [Fact]
        public void Export_writes_one_name_a_line_in_each_style_from_toolbar_and_menu()
        {
            // The leading space and the double extension show that names are not trimmed and that
            // only the last extension is dropped.
            string lead = MakeFile(" lead.txt"), tar = MakeFile("a.tar.gz");
            Click("btnOpenFiles_Click", lead);
            Click("btnOpenFiles_Click", tar);
            string NL = Environment.NewLine;
            var styles = new[]
            {
                new[] { "btnNameWithExtension", "文件名称含扩展名称ToolStripMenuItem", " lead.txt" + NL + "a.tar.gz" },
                new[] { "btnNameWithoutExtension", "文件名称无扩展名称ToolStripMenuItem", " lead" + NL + "a.tar" },
                new[] { "btnPathAndNameWithExtension", "文件夹路径文件名称含扩展名称ToolStripMenuItem", lead + NL + tar },
                new[] { "btnPathAndNameWithoutExtension", "文件夹路径文件名称无扩展名称ToolStripMenuItem",
                    Path.Combine(_dir, " lead") + NL + Path.Combine(_dir, "a.tar") },
            };

            foreach (string[] style in styles)
            {
                Assert.Equal(style[2], Export(style[0]));
                Assert.Equal(style[2], Export(style[1]));
            }
            // The first export file starts with the UTF-8 byte-order mark EF BB BF.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, File.ReadAllBytes(Path.Combine(_dir, "export0.txt")).Take(3));
            Assert.Equal("提示: 导出成功", _dialogs.Last());
        }

        [Fact]
        public void Home_page_ignores_a_browser_that_cannot_be_launched()
        {
            Click("mHelp_HomePage_Click");

            Assert.Empty(_dialogs);
        }

        [Fact]
        public void Exit_closes_the_window()
        {
            Click("mFile_Exit_Click");

            Assert.True(_form.IsDisposed);
        }

        [Fact]
        public void Adding_skips_listed_paths_in_any_case_blank_paths_and_hidden_files()
        {
            string a = MakeFile("a.txt"), upper = MakeFile("A.TXT"), hidden = MakeFile(".hidden");
            MethodInfo add = typeof(FrmMain).GetMethod("addToListView", Private);

            // In the first call a.txt is added, A.TXT is dropped as the same path in another case,
            // the blank and the dot-file are skipped, and the second a.txt is dropped. The second
            // call shows that the check also covers paths listed by earlier calls.
            add.Invoke(_form, new object[] { new[] { a, upper, " ", hidden, a } });
            add.Invoke(_form, new object[] { new[] { upper } });

            Assert.Equal(new[] { Row(a, 0) }, Rows());
            Assert.Equal("1 个对象", Status);
        }

        [Fact]
        public void Cancelled_dialogs_add_nothing_and_an_empty_list_warns_without_a_save_dialog()
        {
            Click("btnOpenFiles_Click", (string)null);
            Click("btnOpenDirectory_Click", (string)null);
            Click("btnOpenDirectoryNesting_Click", (string)null);
            Assert.Empty(Rows());

            Press("btnNameWithExtension");

            Assert.Equal("提示: 文件列表为空，请先添加文件。", _dialogs.Last());
            // The three cancelled dialogs plus the warning box make four entries, so no save
            // dialog was opened.
            Assert.Equal(4, _dialogs.Count);
        }
    }
}
