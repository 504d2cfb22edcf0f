/*
 * Extends ListView so its rows can be filled from a DataTable and printed as a paged, boxed table
 * with a title, column headers and a footer. Choosing print from the attached context menu
 * measures the printable area from the document's page settings, lays out title, body and footer
 * bands and estimates the page count. It then shows a print dialog whose chosen range sets the
 * first item and page number. BeginPrint resets the page counter, and each PrintPage draws the
 * title (on every page or only the first), the column header row, as many rows as fit and then the
 * footer, until the item index reaches the end of Items. Row heights grow by wrap lines, which
 * each row's drawing measures for the row after it and keeps in a shared field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Data;

namespace VALLEMEX.Common
{
    /// <summary>
    /// The printing fields below carry state from one PrintPage call to the next, so their values
    /// at the start of a run decide what is printed.
    /// </summary>
    public class PrintAbleListView : ListView
    {
        /// <summary>
        /// When true, the print menu opens a preview window after the print dialog; otherwise the
        /// document prints directly.
        /// </summary>
        private bool m_bIsPreview;
        /// <summary>
        /// When false, pages after the first also give the title band over to table rows.
        /// </summary>
        private bool m_bIsAlwaysPrintHeader;     //是否每一页都打印表头
        private string m_sPrintHeaderString;     //打印标题
        private string m_sPrintTailString;        //打印结束
        private Font m_oHeaderFont;                  //标题打印字体
        private Font m_oBodyFont;                    //正文打印字体
        private Color m_oBodyColor;                 //正文打印字体颜色
        private Font m_oTailFont;                    //页尾打印字体
        private Font m_oColumnHeaderFont;        //ListView Header 打印字体
        private PrintDocument m_oPrintDoc;       //打印对象说明
        /// <summary>
        /// Extra pixels added to every text line's height; the setter clamps negative values to 0.
        /// </summary>
        private int m_nLineSpace;                   //行高
        

        private int m_nPrintWidth;                   //页面宽度
        /// <summary>
        /// Paper height less top and bottom margins; it places the footer band and caps the height
        /// used when measuring wrapped text.
        /// </summary>
        private int m_nPrintHeight;                  //页面高度
        /// <summary>
        /// Estimated page count; after the dialog closes it holds the number of pages in the chosen
        /// range.
        /// </summary>
        private int m_nPageCount;                    //总页数
        /// <summary>
        /// 1 on the first page of a run and counted up per page; -1 marks a run aborted because a
        /// row cannot fit.
        /// </summary>
        private int m_nCurPrintPage;                 //当前打印页数
        private int m_nTotalPage;                    //页面总数
        /// <summary>
        /// Page number shown in the footer; it starts at the dialog's first page and each footer
        /// drawn increases it.
        /// </summary>
        private int m_nFromPage;
        /// <summary>
        /// Index into Items of the next item to print, kept across pages.
        /// </summary>
        private int m_nCurPrintItem;                 //当前指向的数据源数组指针
        /// <summary>
        /// Extra text lines, in body-font heights, that the next row to draw needs for wrapped
        /// cells.
        /// </summary>
        private int rowexpend;

        private Rectangle m_oHeaderRect;             //标题区域
        private Rectangle m_oBodyRect;               //正文区域
        private Rectangle m_oTailRect;               //页尾

        private Brush defaultBrush;
        private Pen defaultPen;
        public ContextMenuStrip cmsShowCol;

        public bool IsPreview
        {
            get { return m_bIsPreview; }
            set { m_bIsPreview = value; }
        }

        public bool IsAlwaysPrintHeader
        {
            get { return m_bIsAlwaysPrintHeader; }
            set { m_bIsAlwaysPrintHeader = value; }
        }

        public string Title
        { 
            get { return m_sPrintHeaderString; }
            // A null title is ignored and the previous one kept.
            set { if (value != null) m_sPrintHeaderString = value; }
        }

        public string TailText
        {
            get { return m_sPrintTailString; }
            set { if (value != null) m_sPrintTailString = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public Font HeaderFont
        {
            get { return m_oHeaderFont; }
            set { m_oHeaderFont = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public Font BodyFont
        {
            get { return m_oBodyFont; }
            set 
            {
                // Null is ignored; a bold font is refused with a message box and the previous body
                // font stays.
                if (value == null) return;
                if (value.Bold)
                {
                    MessageBox.Show("正文字体不能进行 [加粗] 设置.", "提示");
                    return; 
                }
                m_oBodyFont = value; 
            }
        }

        public Color BodyColor
        {
            get { return m_oBodyColor; }
            set { m_oBodyColor = value; }
        }

        public Font TailFont
        {
            get { return m_oTailFont; }
            set { m_oTailFont = value; }
        }

        public int LineSpace
        {
            get { return m_nLineSpace; }
            set
            {
                if (value < 0)
                {
                    m_nLineSpace = 0;
                    return;
                }
                m_nLineSpace = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public PrinterSettings PrintSet
        {
            // Returns the document's settings, which InitPrintPageNumber replaces with those
            // chosen in the print dialog.
            get { return m_oPrintDoc.PrinterSettings; }
        }

        System.ComponentModel.IContainer components;
        ToolStripMenuItem tsmiShowColumnSet;
        ToolStripMenuItem tsmiSaveTableProperty;
        ToolStripMenuItem tsmiExport;
        ToolStripMenuItem tsmiExcel;
        ToolStripMenuItem tsmiPrint;
        ToolStripMenuItem tsmiPrintSet;

        private DataTable dtData = null;

        public PrintAbleListView()
        {
            InitializeComponent();


            m_bIsPreview = true;
            m_bIsAlwaysPrintHeader = false;
            m_sPrintHeaderString = "";
            m_oHeaderFont = new Font("宋体", 16, FontStyle.Bold, GraphicsUnit.Pixel);
            m_oTailFont = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            m_oBodyFont = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            // The column header row shares the body font object, and a later BodyFont assignment
            // does not change it.
            m_oColumnHeaderFont = m_oBodyFont;
            m_oPrintDoc = new PrintDocument();
            // These three handlers are the document's callbacks for each print or preview run.
            m_oPrintDoc.PrintPage += new PrintPageEventHandler(PrintPage);
            m_oPrintDoc.BeginPrint += new PrintEventHandler(BeginPrint);
            m_oPrintDoc.EndPrint += new PrintEventHandler(EndPrint);
            m_nPrintWidth = 0;
            m_nPrintHeight = 0;
            m_nPageCount = 0;
            m_nCurPrintPage = 1;
            m_nFromPage = 1;
            m_nLineSpace = 0;
            m_nCurPrintItem = 0;
            rowexpend = 0;

            defaultBrush = Brushes.Black;
            defaultPen = new Pen(defaultBrush, 1);

        }
        /// <summary>
        /// 初始化打印相关的项目
        /// </summary>
        /// <returns>bool</returns>
        private bool InitPrintPageNumber(Margins margins)
        {
            // Splits the printable area into title, body and footer bands, each as wide as the
            // control, then estimates the pages. Example: with top margin 100, printable height
            // 900, a 14-high tail font, a 19-high title font and no line space, the footer is two
            // 17-high lines from 966 to 1000, the title runs from 100 to 122, and the body starts
            // at 124 and is 840 high.
            int nPrintHeaderHeight = m_oHeaderFont.Height;
            int nTabHeaderHeight = m_oColumnHeaderFont.Height;
            int nBodyHeardHeight = m_oBodyFont.Height;
            int nTailHeight = m_oTailFont.Height;

            m_oHeaderRect = new System.Drawing.Rectangle(margins.Left, margins.Top,
                this.Width, nPrintHeaderHeight + m_nLineSpace + 3);

            int nTailRectHeight = nTailHeight + m_nLineSpace + 3;

            m_oTailRect = new Rectangle(margins.Left, margins.Top + m_nPrintHeight - nTailRectHeight * 2,
                this.Width, nTailRectHeight * 2);

            m_oBodyRect = new Rectangle(margins.Left, m_oHeaderRect.Bottom + 2,
                this.Width,
                m_oTailRect.Top - m_oHeaderRect.Bottom - 4);

            int nCurPageCount = 0;
            // Rows that fit on the first page below the column header row, counting each row as
            // one line.
            int nMaxPageItems = (m_oBodyRect.Height - nTabHeaderHeight - m_nLineSpace)
                / (nBodyHeardHeight + m_nLineSpace);

            if (nMaxPageItems >= Items.Count)
            {
                m_nPageCount = 1;
            }
            else
            {
                // Later pages hold the same count when the title repeats; otherwise the title band
                // and its 2-pixel gap join the body.
                nCurPageCount = nMaxPageItems;
                int nSurplusItemCount = Items.Count - nMaxPageItems;
                if (!m_bIsAlwaysPrintHeader)
                {
                    nCurPageCount = (m_oBodyRect.Height + m_oHeaderRect.Height + 2 - nTabHeaderHeight - m_nLineSpace)
                        / (nBodyHeardHeight + m_nLineSpace);
                }

                // The first page is counted apart. Example: 100 items with 40 on the first page
                // and 45 on later ones leave 60, giving 60/45+2 = 3 pages; exactly 90 left would
                // give 90/45+1 = 3. At least one row per later page is needed here.
                if ((nSurplusItemCount % nCurPageCount) == 0)
                {
                    m_nPageCount = (nSurplusItemCount / nCurPageCount) + 1;
                }
                else
                {
                    m_nPageCount = nSurplusItemCount / nCurPageCount + 2;
                }
            }

            m_nTotalPage = m_nPageCount;

            // Binding the dialog to the document makes the range and printer picked in it the ones
            // the document prints with.
            PrintDialog pd = new PrintDialog();
            pd.Document = m_oPrintDoc;
            pd.PrinterSettings.MinimumPage = 1;
            if (m_nPageCount >= 1)
            {
                pd.PrinterSettings.MaximumPage = m_nPageCount;
                pd.PrinterSettings.ToPage = m_nPageCount;
            }
            else
            {
                pd.PrinterSettings.MaximumPage = 1;
                pd.PrinterSettings.ToPage = 1;
            }
            pd.PrinterSettings.FromPage = 1;
            pd.AllowPrintToFile = false;
            if (m_nPageCount > 1)
            {
                pd.AllowSelection = true;
            }
            else
            {
                pd.AllowSelection = false;
            }
            pd.AllowSomePages = true;

            // Nothing prints when the dialog is cancelled; otherwise the pages chosen in it print.
            if (pd.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // Example: pages 2 to 4 give a count of 3.
            m_nPageCount = pd.PrinterSettings.ToPage - pd.PrinterSettings.FromPage + 1;
            if (pd.PrinterSettings.FromPage > 1)
            {
                // Skips the first page's rows and then each full later page before the chosen one;
                // e.g., from page 3 with 40 and 45 rows per page, printing starts at item 85.
                m_nCurPrintItem = nMaxPageItems + (pd.PrinterSettings.FromPage - 2) * nCurPageCount;
            }
            else
            {
                m_nCurPrintItem = 0;
            }
            m_nFromPage = pd.PrinterSettings.FromPage;

            m_oPrintDoc.DocumentName = m_nPageCount.ToString();
            m_oPrintDoc.PrinterSettings = pd.PrinterSettings;

            return true;
        }

        /// <summary>
        /// 打印页头
        /// </summary>
        /// <param name="g"></param>
        protected virtual void PrintPageHeader(Graphics g)
        {
            // The title is centered in the band less its bottom 3 pixels, and a rule is drawn 2
            // pixels above the band's bottom.
            RectangleF rect = new RectangleF(m_oHeaderRect.X, m_oHeaderRect.Y,
                m_oHeaderRect.Width, m_oHeaderRect.Height - 3);
            CenterText(g, m_sPrintHeaderString, m_oHeaderFont, defaultBrush, rect);
            g.DrawLine(defaultPen, m_oHeaderRect.X, m_oHeaderRect.Bottom - 2,
                m_oHeaderRect.Right, m_oHeaderRect.Bottom - 2);

        }

        /// <summary>
        /// 打印正文
        /// </summary>
        /// <param name="g"></param>
        protected virtual void PrintPageBody(Graphics g)
        {
            // Page 1 always starts below the title band; later pages without a repeated title
            // start at the band's top, so the body gains the title height plus the 2-pixel gap.
            Rectangle nowBodyRect = m_oBodyRect;
            if (!this.m_bIsAlwaysPrintHeader && m_nCurPrintPage != 1)   //不显示表头重新计算边距
            {
                nowBodyRect = new Rectangle(m_oHeaderRect.X, m_oHeaderRect.Y, m_oHeaderRect.Width,
                    m_oHeaderRect.Height + 2 + m_oBodyRect.Height);
            }
            
            int nHeaderFontHeight = m_oColumnHeaderFont.Height;
            int nItemFontHeight = m_oBodyFont.Height;

            // The column header row is one line high: header font height plus line space.
            Rectangle rect = new Rectangle(nowBodyRect.X, nowBodyRect.Y, nowBodyRect.Width, nHeaderFontHeight + m_nLineSpace);

            

            //绘制标题
            DrawListViewColumnHeader(g, m_oColumnHeaderFont, defaultBrush, rect);
            //绘制数据
            int nItemHeight = nItemFontHeight + m_nLineSpace;
            // DrawListViewColumnHeader above has already raised rowexpend for this page's first
            // row, so the fit check below sees its wrap lines.
            int nTop = rect.Bottom;

            //初测最大数
            int nMaxItemCount = (nowBodyRect.Height - rect.Height) / (nItemFontHeight + m_nLineSpace);
            ;
            // Aborts when even the page's first row with its wrap lines is taller than the body;
            // the -1 makes PrintPage skip the footer and leave HasMorePages false, ending the run.
            // Example: a 600-high body with a 12-high header row and 12-high lines fits 49 lines,
            // so a row needing 49 extra lines aborts.
            if (rowexpend + 1 > nMaxItemCount)
            {
                m_nCurPrintPage = -1;
                MessageBox.Show(this, "打印文档的某一列过窄，请拉宽后再进行打印！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // Rows are drawn while the next one, with its wrap lines, still ends inside the body.
            for (int i = 0; m_nCurPrintItem < Items.Count && (nTop + nItemHeight + rowexpend * nItemFontHeight <= nowBodyRect.Bottom); ++i)
            {
                Rectangle itemRect = new Rectangle(nowBodyRect.X, nTop, nowBodyRect.Width, nItemHeight);
                // Saved before drawing because DrawListViewItem replaces rowexpend with the next
                // row's wrap lines, while the advance below must use this row's.
                int nRowExpend = rowexpend;//每行需要扩展的量
                DrawListViewItem(g, m_oBodyFont, defaultBrush, itemRect);

                m_nCurPrintItem += 1;
                // Example: 12-high lines, no line space and 2 wrap lines move the next row down
                // 36.
                nTop += nItemHeight + nRowExpend * nItemFontHeight;
            }
        }

        /// <summary>
        /// 打印页尾
        /// </summary>
        /// <param name="g"></param>
        protected virtual void PrintPageTail(Graphics g)
        {
            // The footer's upper half holds the right-aligned tail text with a rule below it; the
            // lower half holds the centered page number and, at its right, the current date in
            // long form.
            Rectangle tmpTop = new Rectangle(m_oTailRect.X, m_oTailRect.Y,
                m_oTailRect.Width, m_oTailRect.Height / 2 - 3);
            RightText(g, TailText, m_oTailFont, defaultBrush, tmpTop);
            g.DrawLine(defaultPen, m_oTailRect.X, m_oTailRect.Top + TailFont.Height + m_nLineSpace + 1,
                m_oTailRect.Right, m_oTailRect.Top + TailFont.Height + m_nLineSpace + 1);

            RectangleF rect = new RectangleF(m_oTailRect.X, m_oTailRect.Y + TailFont.Height + m_nLineSpace * 2 + 3,
                m_oTailRect.Width, m_oTailRect.Height / 2 - 3);
            string sFromPage = "第 " + m_nFromPage.ToString() + " 页";
            // Counting up here numbers the footers in order across the pages of one run.
            m_nFromPage++;
            CenterText(g, sFromPage, m_oTailFont, defaultBrush, rect);

            string sPrintTime = "打印时间：" + System.DateTime.Now.ToLongDateString() + "   ";
            RightText(g, sPrintTime, m_oTailFont, defaultBrush, rect);
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // With pixel units at scale 6, each drawing unit covers 6 device pixels.
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            e.Graphics.PageScale = 6;

            if (this.m_bIsAlwaysPrintHeader)   //每一页都打印表头
            {
                PrintPageHeader(e.Graphics);
            }
            else
            {
                if (m_nCurPrintPage == 1)
                {
                    PrintPageHeader(e.Graphics);
                }
            }

            PrintPageBody(e.Graphics);

            // A run aborted by PrintPageBody stops here with no footer, and HasMorePages keeps its
            // false default.
            if (m_nCurPrintPage == -1)
            {
                return;
            }
            PrintPageTail(e.Graphics);

            // Another page is requested until the item index reaches the end of Items.
            if (m_nCurPrintItem == Items.Count)
            {
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }

            m_nCurPrintPage += 1;
        }

        private void BeginPrint(object sender, PrintEventArgs e)
        {
            // Resets the page counter, and with it the -1 abort mark, so each run draws the title
            // and uses the shorter body on its first page.
            m_nCurPrintPage = 1;
        }

        private void EndPrint(object sender, PrintEventArgs e)
        {
        }

        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            // The printable area is the page less its margins, in hundredths of an inch.
            PageSettings ps = m_oPrintDoc.DefaultPageSettings;
            // PaperSize is given upright, so landscape swaps the sides; e.g., an 827 by 1169 sheet
            // is 1169 wide in landscape. These settings are the ones the page setup menu edits.
            int nPageWidth = ps.Landscape ? ps.PaperSize.Height : ps.PaperSize.Width;
            int nPageHeight = ps.Landscape ? ps.PaperSize.Width : ps.PaperSize.Height;
            m_nPrintWidth = nPageWidth - ps.Margins.Left - ps.Margins.Right;
            m_nPrintHeight = nPageHeight - ps.Margins.Top - ps.Margins.Bottom;
            // Layout, page count and starting item must be set before preview or printing, since
            // PrintPage reads them.
            if (!InitPrintPageNumber(ps.Margins))
            {
                return;
            }
            if (m_bIsPreview)
            {
                // Mono's print dialog leaves a printer controller on the document, which its
                // preview would print through; the standard one lets the preview draw the pages.
                m_oPrintDoc.PrintController = new StandardPrintController();
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = m_oPrintDoc;
                ppd.ShowDialog();
            }
            else
            {
                m_oPrintDoc.Print();
            }
        }

        private void tsmiPrintSet_Click(object sender, EventArgs e)
        {
            // The dialog edits the document's default page settings, which tsmiPrint_Click reads
            // for paper size, orientation and margins.
            PageSetupDialog psd = new PageSetupDialog();
            psd.Document = m_oPrintDoc;
            psd.ShowDialog();
        }

        private void CenterText(Graphics g, string t, Font f, Brush b, RectangleF rect)
        {
            // Centers the text both ways within rect; RightText and LeftText differ only in
            // horizontal alignment, and each disposes its StringFormat after drawing.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            g.DrawString(t, f, b, rect, sf);
            sf.Dispose();
        }

        private void RightText(Graphics g, string t, Font f, Brush b, RectangleF rect)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            sf.LineAlignment = StringAlignment.Center;

            g.DrawString(t, f, b, rect, sf);
            sf.Dispose();
        }

        private void LeftText(Graphics g, string t, Font f, Brush b, RectangleF rect)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            g.DrawString(t, f, b, rect, sf);
            sf.Dispose();
        }

        private void DrawListViewColumnHeader(Graphics g, Font f, Brush b, Rectangle rect)
        {
            // Draws each column's caption centered in a box as wide as the ListView column, left
            // to right from rect's left edge, so the printed table follows the on-screen column
            // widths.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            Rectangle tmp;
            Point curLocation = new Point(rect.Location.X, rect.Location.Y);

            for (int i = 0; i < Columns.Count; ++i)
            {
                Size size = new Size(Columns[i].Width, rect.Height);
                tmp = new Rectangle(curLocation, size);

                g.DrawRectangle(defaultPen, tmp);
                tmp = new Rectangle(tmp.X, tmp.Y + 2, tmp.Width, tmp.Height);

                g.DrawString(Columns[i].Text, f, b, tmp, sf);
                curLocation.X += Columns[i].Width;

                // rowexpend enters with the value DrawListViewItem measured for this same item at
                // the end of the previous page, or whatever the field still holds, so the larger
                // estimate wins; once all items are printed it is cleared.
                if (m_nCurPrintItem < Items.Count)
                {
                    // The width of the page's first item in each column, divided by the column
                    // width, guesses how many extra lines its row needs. This needs every item to
                    // have a subitem for every column.
                    string curValue = Items[m_nCurPrintItem].SubItems[i].Text;  
                    g.PageUnit = GraphicsUnit.Pixel;
                    SizeF valueSizeH = g.MeasureString(curValue, f);
                    // Example: text 250 wide in a 100-wide column gives 2 extra lines; a hidden,
                    // zero-width column gives none. The value only grows within one header pass.
                    int strHeight = Columns[i].Width > 0 ? (int)valueSizeH.Width / Columns[i].Width : 0;
                    rowexpend = strHeight > rowexpend ? strHeight : rowexpend;
                }
                else
                {
                    rowexpend = 0;
                }
                
                

            }
            sf.Dispose();
        }

        private void DrawListViewItem(Graphics g, Font f, Brush b, Rectangle rect)
        {
            // Draws the current item's cells left aligned in boxes one line plus rowexpend lines
            // tall, then measures the next item so the following row is sized before it is drawn.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            Rectangle tmp;
            Point curLocation = new Point(rect.Location.X, rect.Location.Y);

            int colex = 0;
            for (int j = 0; j < Columns.Count; ++j)
            {
                Size size = new Size(Columns[j].Width, rect.Height + rowexpend * m_oBodyFont.Height);  //根据需要扩充的量来绘制高度
                tmp = new Rectangle(curLocation, size);
                g.DrawRectangle(defaultPen, tmp);

                tmp = new Rectangle(tmp.X, tmp.Y + 2, tmp.Width, tmp.Height);
                g.DrawString(Items[m_nCurPrintItem].SubItems[j].Text, f, b, tmp, sf);

                curLocation.X += Columns[j].Width;

                g.PageUnit = GraphicsUnit.Pixel;
                int lines, charsFit;

                // Each of the next item's cells is wrapped to its column width; the largest line
                // count less one becomes the following row's rowexpend. Example: 3 lines in one
                // column and 1 elsewhere give 2. After the last item it is 0.
                if (m_nCurPrintItem < (Items.Count - 1))
                {
                    
                    g.MeasureString(Items[m_nCurPrintItem + 1].SubItems[j].Text, f,
                        new SizeF(Columns[j].Width, m_nPrintHeight), sf, out charsFit, out lines);
                    colex = lines-1 > colex ? lines-1 : colex;
                }
                else
                {
                    colex = 0;
                }
            }
            sf.Dispose();

            rowexpend = colex;

        }


        #region Viwer的接口函数

        /// <summary>
        /// Rebuilds Items from dtData: one item per row, named by the first table column's string
        /// form and showing that column's value, with the row index as image index and the ID
        /// column, when present, as Tag.
        /// </summary>
        public void BindData()   //绑定数据到listview
        {
            if (dtData == null)
                return;

            Items.Clear();
            // BeginUpdate and EndUpdate hold repainting until all rows are added.
            this.BeginUpdate();

            int index = 0;
            foreach (DataRow dr in dtData.Rows)
            {
                string str1 = dtData.Columns[0].ToString();
                ListViewItem lv = this.Items.Add(str1, dr[str1].ToString(), index);
                if (dtData.Columns.Contains("ID"))
                {
                    lv.Tag = dr["ID"].ToString();
                }
                
                // Columns from the second on read the table column named by their Tag, so each
                // needs a Tag; every item thus gets one subitem per column, which printing relies
                // on.
                for (int i = 1; i < Columns.Count; i++)
                {
                    string str = Columns[i].Tag.ToString();
                    ListViewItem.ListViewSubItem lvi = new ListViewItem.ListViewSubItem(lv, dr[str].ToString());
                    lvi.Name = str;
                    lv.SubItems.Add(lvi);
                }
                index++;
            }
            this.EndUpdate();

            this.Refresh();
        }

        /// <summary>
        /// Appends a total row built from strs before binding; strs[0] names the label column and
        /// the rest name columns to sum.
        /// </summary>
        public void BindDataTable(DataTable dt, string[] strs)
        {
            if (dt == null)
                return;

            AddTotalRow(dt, strs);
            dtData = dt;

            BindData();
          
        }

        /// <summary>
        /// Binds the table as given, with no total row.
        /// </summary>
        public void BindDataTable(DataTable dt)
        {
            if (dt == null)
                return;

            dtData = dt;

            BindData();
        }
        /// <summary>
        /// Sums every existing row into a new row labelled in the strs[0] column. Example: with a
        /// summed column holding 2, blank and 3, the total row gets 5.
        /// </summary>
        private void AddTotalRow(DataTable dt, string[] strs)
        {
            DataRow row = dt.NewRow();
            row[strs[0]] = "合 计";
            decimal[] totals = new decimal[strs.Length - 1];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < totals.Length; j++)
                {

                    totals[j] += GetDecimal(dt.Rows[i][strs[j + 1]].ToString());
                }
            }
            for (int i = 0; i < totals.Length; i++)
            {
                row[strs[i + 1]] = totals[i].ToString();
            }

            // The total is added at most once: after it, the last row carries the label, so a
            // table already ending in a total row keeps just that one and an empty table gets
            // none.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[dt.Rows.Count - 1][strs[0]].ToString() != "合 计")
                {
                    dt.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Blank text, which includes DBNull's string form, and text that decimal.Parse rejects
        /// under the current culture both count as 0, so one bad cell does not stop a total.
        /// </summary>
        private decimal GetDecimal(string text)
        {
            if (text.Trim() == "")
            {
                return 0;
            }
            try
            {
                return decimal.Parse(text);
            }
            catch
            {
                return 0;
            }

        }
        /// <summary>
        /// Counts the UTF-8 bytes of str, skipping zero bytes at odd positions. Example: "ab" gives
        /// 2, and one character encoded as three bytes gives 3.
        /// </summary>
        private int ByteLenght(string str)
        {
            byte[] array = System.Text.Encoding.UTF8.GetBytes(str);
            int num = 0;
            for (int i = 0; i < array.GetLength(0); i++)
            {
                if (i % 2 == 0)
                {
                    num++;
                }
                else if (array[i] > 0)
                {
                    num++;
                }
            }
            return num;
        }

        #endregion

        #region 组建自动生成

        /// <summary>
        /// Builds the context menu with print and page-setup entries wired to their handlers, and
        /// makes the control a docked, single-select details view with gridlines and full-row
        /// selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsShowCol = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiShowColumnSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveTableProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrintSet = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsShowCol.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsShowCol
            // 
            this.cmsShowCol.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShowColumnSet,
            this.tsmiSaveTableProperty,
            this.tsmiExport,
            this.tsmiPrint,
            this.tsmiPrintSet});
            this.cmsShowCol.Name = "cmsShowCol";
            this.cmsShowCol.Size = new System.Drawing.Size(149, 114);
            // 
            // tsmiExport
            // 
            this.tsmiExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExcel});
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(148, 22);
            this.tsmiExport.Text = "导出到";
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(148, 22);
            this.tsmiPrint.Text = "打印";
            this.tsmiPrint.Click += new System.EventHandler(this.tsmiPrint_Click);
            // 
            // tsmiPrintSet
            // 
            this.tsmiPrintSet.Name = "tsmiPrintSet";
            this.tsmiPrintSet.Size = new System.Drawing.Size(148, 22);
            this.tsmiPrintSet.Text = "打印设置";
            this.tsmiPrintSet.Click += new System.EventHandler(this.tsmiPrintSet_Click);
            // 
            // PrintAbleListView
            // 
            this.ContextMenuStrip = this.cmsShowCol;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FullRowSelect = true;
            this.GridLines = true;
            this.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.MultiSelect = false;
            this.View = System.Windows.Forms.View.Details;
            this.cmsShowCol.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Every message goes to ListView's own handling unchanged.
            base.WndProc(ref m);
        }

        #endregion
    }
}
