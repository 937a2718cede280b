/*
 * Keeps a list of files in a DataTable, shows it through a virtual-mode ListView, and writes the
 * names to a text file in one of four styles. Files arrive from a multi-select dialog, a single
 * folder, a folder with all its subfolders, or drag and drop, and every route ends in
 * addToListView. That method skips blank paths, hidden files and paths already listed. The
 * ListView holds no items of its own: RetrieveVirtualItem builds each row on demand from
 * _dataTable, so any change to the table must be followed by setting VirtualListSize and
 * invalidating the view. Column clicks replace _dataTable with a sorted copy, and export walks the
 * table in its current order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BatchGetFileNameSpirit.Utils;

namespace BatchGetFileNameSpirit
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
            // Runs in the constructor, before Load, so _dataTable exists before any handler can
            // touch it.
            initDataTable();
        }
 

        /// <summary>
        /// Holds the listed files. A row's index is the ListView item index in virtual mode. Column
        /// sorting swaps in a new instance, so a reference to it should not be kept across events.
        /// </summary>
        private System.Data.DataTable _dataTable;
        /// <summary>
        /// Created in FrmMain_Load after the image lists exist. buildListViewItem calls it for
        /// every row it builds.
        /// </summary>
        private IconImageProvider _iconImageProvider;

        #region 初始化DataTable
        private void initDataTable()
        { 
            // The primary key is the lower-cased "fullfilename" column, so two paths that differ
            // only in letter case count as the same file.
            _dataTable = new System.Data.DataTable();
            //构建Columns  
            _dataTable.Columns.Add("fullfilename", typeof(string));
            // Keeps the path in its original case; it is what the icon lookup receives.
            _dataTable.Columns.Add("FullFileName", typeof(string));
            _dataTable.Columns.Add("Path", typeof(string));
            _dataTable.Columns.Add("FileName", typeof(string));
            //PrimaryKey    
            _dataTable.PrimaryKey = new System.Data.DataColumn[] { _dataTable.Columns["fullfilename"] };
        }
        #endregion

        #region 添加文件到ListView和DataTable
        /// <summary>
        /// 添加文件到到DataTable和ListView中
        /// </summary>
        /// <param name="pathArr"></param>
        private void addToListView(string[] pathArr)
        {
            // The keys already in the table are gathered first so the Contains check below can
            // reject a path before Rows.Add would throw on a duplicate primary key.
            List<string> fullFilenameList = new List<string>();
            foreach (System.Data.DataRow row in _dataTable.Rows)
            {
                string fullfilename = (string)row["fullfilename"];
                //文件去重  
                fullFilenameList.Add(fullfilename);
            }

            foreach (string path in pathArr)
            {
                // For example, "C:\A\B.TXT" is skipped when "c:\a\b.txt" is already listed, and so
                // are a whitespace-only path and a file with the Hidden attribute.
                if (path.Trim() != ""
                    && !fullFilenameList.Contains(path.ToLower())
                    && (new FileInfo(path).Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                { 
                    //构建DataTable  
                    System.Data.DataRow row = _dataTable.NewRow();
                    //fullfilename必须要所以小写，要不然有可能会出现添加失败    
                    row["fullfilename"] = path.ToLower(); 
                    row["FullFileName"] = path;
                    row["Path"] = Path.GetDirectoryName(path);
                    row["FileName"] = Path.GetFileName(path);
                    // Recording the new key inside the loop also drops duplicates within the same
                    // batch.
                    fullFilenameList.Add(path.ToLower());
                    _dataTable.Rows.Add(row);
                }
            }

            // In virtual mode this count is what the ListView shows, and Invalidate makes it
            // request the rows again through RetrieveVirtualItem.
            lvFiles.VirtualListSize = _dataTable.Rows.Count;
            lvFiles.Invalidate();

            labelMsg.Text = _dataTable.Rows.Count + " 个对象";
        }
         
        /// <summary>
        /// 判断ListView是否为空
        /// </summary>
        /// <returns></returns>
        private bool isListViewEmpty()
        {
            // With VirtualMode on, Items.Count reports VirtualListSize, that is, the row count set
            // by the last table update.
            if (lvFiles.Items.Count == 0)
            {
                MessageBox.Show("文件列表为空，请先添加文件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            return false;
        }

        #endregion

        #region 菜单事件
        private void mFile_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region 工具栏按钮事件
        private void btnOpenFiles_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "选择文件（可以多选）";
                ofd.Multiselect = true;
                // A cancelled dialog returns inside the try, so the finally block still resets the
                // cursor.
                if (ofd.ShowDialog() != DialogResult.OK) { return; }

                this.Cursor = Cursors.WaitCursor;
                addToListView(ofd.FileNames);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void btnOpenDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = false;
            fbd.Description = "请选择要打开的目录，获取当前目录下的文件，不支持文件夹嵌套。";
            if (fbd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // TopDirectoryOnly takes only files that sit directly in the chosen folder. The
                // "*.*" pattern matches every file name.
                string[] pathArray = Directory.GetFiles(fbd.SelectedPath, "*.*", SearchOption.TopDirectoryOnly);
                addToListView(pathArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void btnOpenDirectoryNesting_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = false;
            fbd.Description = "请选择要打开的目录，获取当前目录下全部的文件，支持文件夹嵌套。。";
            if (fbd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // AllDirectories walks every subfolder. If GetFiles throws, nothing from this
                // folder is added and the message is shown instead.
                string[] pathArray = Directory.GetFiles(fbd.SelectedPath, "*.*", SearchOption.AllDirectories);
                addToListView(pathArray);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 窗体加载事件

        private void FrmMain_Load(object sender, EventArgs e)
        {
            initListView();
            // Must follow initListView, because the provider receives the image lists that
            // initListView creates.
            _iconImageProvider = new IconImageProvider(lvFiles.SmallImageList, lvFiles.LargeImageList);
        }
        #endregion

        #region 初始化ListView对象
        private void initListView()
        {
            lvFiles.SmallImageList = new ImageList();
            lvFiles.SmallImageList.ImageSize = new Size(16, 16);
            lvFiles.SmallImageList.ColorDepth = ColorDepth.Depth32Bit;

            lvFiles.LargeImageList = new ImageList();

            lvFiles.FullRowSelect = true;
            lvFiles.HideSelection = false;
            lvFiles.View = View.Details;
            lvFiles.Columns.Clear();
            lvFiles.Columns.Add(new ColumnHeader { Name = "FileName", Text = "名称", Width = 400 });
            lvFiles.Columns.Add(new ColumnHeader { Name = "Path", Text = "位置", Width = 400 });
            // VirtualMode makes the ListView pull every item from listView_RetrieveVirtualItem
            // instead of storing items.
            lvFiles.VirtualMode = true;
            lvFiles.ColumnClick += new ColumnClickEventHandler(LvFiles_ColumnClick);
            lvFiles.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(listView_RetrieveVirtualItem);

            lvFiles.AllowDrop = true;
            lvFiles.DragEnter += new DragEventHandler(LvFiles_DragEnter);
            lvFiles.DragDrop += new DragEventHandler(LvFiles_DragDrop);
        }

        private void listView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            if (_dataTable != null)
            {
                // e.ItemIndex indexes Rows directly, so the table's row order is the display
                // order.
                e.Item = buildListViewItem(_dataTable.Rows[e.ItemIndex]);
            }
        }
        private ListViewItem buildListViewItem(System.Data.DataRow dataRow)
        {
            string fileName = (string)dataRow["FileName"];
            string path = (string)dataRow["Path"];
            // The item text is the file name and its single subitem is the folder. Tag keeps the
            // source DataRow.
            return new ListViewItem(Path.GetFileName(fileName))
            {
                UseItemStyleForSubItems = false
                , ImageIndex = _iconImageProvider.GetIconImageIndex((string)dataRow["FullFileName"])
                , SubItems = { path }
                , Tag = dataRow
            };
        }

        private void LvFiles_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (lvFiles.Items.Count == 0) { return; }
            //升序或降序  
            ColumnHeader column = lvFiles.Columns[e.Column];
            // Tag stores the last direction per column: the first click on a column sorts DESC,
            // the next ASC, then DESC again. Each column keeps its own state.
            string ArrangeType = column.Tag == null ? "" : (string)column.Tag;
            if (ArrangeType == "" || ArrangeType == "ASC")
            {
                ArrangeType = "DESC";
            }
            else
            {
                ArrangeType = "ASC";
            }
            column.Tag = ArrangeType;

            //getNullTable  
            System.Data.DataTable dtb = _dataTable.Clone();
            //排序  
            foreach (System.Data.DataRow oRow in _dataTable.Select("", column.Name + " " + ArrangeType))
            {
                dtb.ImportRow(oRow);
            }
            dtb.AcceptChanges();
            // Files added after a sort are appended behind the sorted rows rather than placed in
            // order.
            _dataTable = dtb;
            lvFiles.VirtualListSize = _dataTable.Rows.Count;
            lvFiles.Invalidate();
        }

        private void LvFiles_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void LvFiles_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A dropped folder is expanded recursively, and a dropped file is added on its
                // own. Each addToListView call refreshes the view, and an exception stops the
                // remaining paths while rows added before it stay.
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                foreach (string path in paths)
                {
                    if (CommonUtils.IsDirectory(path))
                    {
                        string[] pathArray = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);
                        addToListView(pathArray);
                    }
                    else
                    {
                        addToListView(new[] { path });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        #endregion

        #region 清空按钮事件
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Column Tag directions are not reset here, so the next header click continues from
            // the last direction.
            _dataTable.Rows.Clear();
            lvFiles.VirtualListSize = 0;
            lvFiles.Invalidate();
            labelMsg.Text = "0 个对象";
        }
        #endregion

        #region 提取名称

        private void btnNameWithExtension_Click(object sender, EventArgs e)
        {
            exportFilenames(FileNameStyle.NameWithExtension);
        }

        private void btnNameWithoutExtension_Click(object sender, EventArgs e)
        {
            exportFilenames(FileNameStyle.NameWithoutExtension);
        }
        private void btnPathAndNameWithExtension_Click(object sender, EventArgs e)
        {
            exportFilenames(FileNameStyle.PathAndNameWithExtension);
        }

        private void btnPathAndNameWithoutExtension_Click(object sender, EventArgs e)
        {
            exportFilenames(FileNameStyle.PathAndNameWithoutExtension);
        }
        #endregion

        /// <summary>
        /// 官方网站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mHelp_HomePage_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the address with the system's default handler. Any failure is ignored
                // without a message.
                System.Diagnostics.Process.Start("http://www.vendor.example");
            }
            catch { }
        }

        private void exportFilenames(FileNameStyle nameStyle)
        {
            // Returning here means the save dialog never opens when nothing is listed. This also
            // guarantees at least one line for the trim below.
            if (isListViewEmpty()) { return; }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "文本文档(*.txt)|*.txt";
            if (sfd.ShowDialog() != DialogResult.OK) { return; }

            try
            {
                StringBuilder sb = new StringBuilder();
                foreach (System.Data.DataRow row in _dataTable.Rows)
                {
                    string path = (string)row["Path"];
                    string filename = (string)row["FileName"];
                    // For "C:\docs\report.final.txt" this gives "report.final": only the last
                    // extension is removed.
                    string filenameWithoutExtension = Path.GetFileNameWithoutExtension(filename);
                    string name = "";
                    switch (nameStyle)
                    {
                        case FileNameStyle.NameWithExtension:
                            name = filename;
                            break;
                        case FileNameStyle.NameWithoutExtension:
                            name = filenameWithoutExtension;
                            break;
                        case FileNameStyle.PathAndNameWithExtension:
                            // Joins the stored folder and name back into a full path. For a file
                            // in a drive root, GetDirectoryName gave "C:\", and Combine adds no
                            // extra separator.
                            name = Path.Combine(path, filename);
                            break;
                        case FileNameStyle.PathAndNameWithoutExtension:
                            name = Path.Combine(path, filenameWithoutExtension);
                            break;
                        default:
                            break;
                    }
                    sb.AppendLine(name);
                }

                // Only the line break AppendLine leaves after the last name is dropped; every name
                // stays as listed. The UTF-8 encoding from GetEncoding writes a byte-order mark.
                File.WriteAllText(sfd.FileName, sb.ToString(0, sb.Length - Environment.NewLine.Length), Encoding.GetEncoding("utf-8"));
                MessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Failures to write the file are shown as a warning, and the list stays unchanged.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
