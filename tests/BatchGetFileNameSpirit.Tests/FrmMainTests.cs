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
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly FrmMain _form = new FrmMain();
        // What each dialog showed: a message box as "caption: text", any other dialog by its title.
        private readonly List<string> _dialogs = new List<string>();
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
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
            return path;
        }

        private T Field<T>(string name)
        {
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
            Answering(() => Field<ToolStripItem>(item).PerformClick(), answers);
        }

        private void Answering(Action action, string[] answers)
        {
            var queue = new Queue<string>(answers);
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (dialog != _form && dialog.Visible && answered.Add(dialog))
                        {
                            Answer(dialog, queue.Count > 0 ? queue.Dequeue() : null);
                        }
                    }
                };
                timer.Start();
                action();
            }
        }

        private void Answer(Form dialog, string answer)
        {
            object message = dialog.GetType().GetField("msgbox_text", Private)?.GetValue(dialog);
            if (message != null)
            {
                _dialogs.Add(dialog.Text + ": " + message);
                dialog.Close();
                return;
            }
            _dialogs.Add(dialog.Text);
            List<Control> controls = dialog.Controls.Cast<Control>().ToList();
            Button button(string text) => controls.OfType<Button>().First(b => b.Text == text);
            if (answer == null)
            {
                button("Cancel").PerformClick();
                return;
            }
            Control tree = controls.FirstOrDefault(c => c.GetType().Name == "FolderBrowserTreeView");
            if (tree != null)
            {
                // Under Mono the tree finds no folder outside the desktop folder, so the choice is
                // handed to the dialog that owns it, as its tree does when a folder is selected.
                ((FolderBrowserDialog)tree.GetType().GetField("parentDialog", Private).GetValue(tree)).SelectedPath = answer;
                button("OK").PerformClick();
                return;
            }
            int top = controls.First(c => c.Text == "File name:").Top;
            controls.OfType<ComboBox>().First(c => c.Top == top).Text = answer;
            controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        /// <summary>The rows as the list shows them: name, folder, icon index.</summary>
        private List<string> Rows()
        {
            var rows = new List<string>();
            for (int i = 0; i < List.Items.Count; i++)
            {
                ListViewItem item = List.Items[i];
                rows.Add(item.Text + "|" + item.SubItems[1].Text + "|" + item.ImageIndex);
            }
            return rows;
        }

        private string Row(string path, int icon)
        {
            return Path.GetFileName(path) + "|" + Path.GetDirectoryName(path) + "|" + icon;
        }

        private string Export(string item)
        {
            string file = Path.Combine(_dir, "export" + _exports++ + ".txt");
            Press(item, file);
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
        public void Export_writes_one_name_a_line_in_each_style_from_toolbar_and_menu()
        {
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
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, File.ReadAllBytes(Path.Combine(_dir, "export0.txt")).Take(3));
            Assert.Equal("提示: 导出成功", _dialogs.Last());
        }
    }
}
