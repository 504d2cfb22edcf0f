/*
 * Builds the exam's main window: a paper choice from 1 to 5, a text box with a picker button, and
 * a score list filled from the kaoshifengshu table as the window is constructed. Double-clicking a
 * question row opens Form_Anaysis modally for the chosen paper and that row's text, then rebinds
 * the list so the saved score and the total show.
 */
using WindowsApplication.TForm;

namespace WindowsApplication
{
	/// <summary>
	/// 会计考试系统主窗口：选择试卷，双击题目评分，列出各题得分。
	/// </summary>
	public class Form_Main : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox_pager;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_kemu;
		private System.Windows.Forms.Button button_kemu;
		private VALLEMEX.Common.PrintAbleListView listView_score;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

		public Form_Main()
		{
			InitializeComponent();
			BindScore();
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox_pager = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_kemu = new System.Windows.Forms.TextBox();
			this.button_kemu = new System.Windows.Forms.Button();
			this.listView_score = new VALLEMEX.Common.PrintAbleListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.comboBox_pager);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.textBox_kemu);
			this.panel1.Controls.Add(this.button_kemu);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(397, 40);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 14);
			this.label1.Name = "label1";
			this.label1.Text = "试卷：";
			// 
			// comboBox_pager
			// 
			this.comboBox_pager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_pager.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
			this.comboBox_pager.Location = new System.Drawing.Point(60, 10);
			this.comboBox_pager.Name = "comboBox_pager";
			this.comboBox_pager.Size = new System.Drawing.Size(50, 20);
			this.comboBox_pager.SelectedIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(130, 14);
			this.label2.Name = "label2";
			this.label2.Text = "会计科目：";
			// 
			// textBox_kemu
			// 
			this.textBox_kemu.Location = new System.Drawing.Point(200, 10);
			this.textBox_kemu.Name = "textBox_kemu";
			this.textBox_kemu.Size = new System.Drawing.Size(130, 21);
			// 
			// button_kemu
			// 
			this.button_kemu.Location = new System.Drawing.Point(336, 9);
			this.button_kemu.Name = "button_kemu";
			this.button_kemu.Size = new System.Drawing.Size(50, 23);
			this.button_kemu.Text = "选择";
			this.button_kemu.Click += new System.EventHandler(this.button_kemu_Click);
			// 
			// listView_score
			// 
			this.listView_score.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
			this.listView_score.Name = "listView_score";
			this.listView_score.Title = "考试得分";
			this.listView_score.DoubleClick += new System.EventHandler(this.listView_score_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "题号";
			this.columnHeader1.Width = 150;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Tag = "tscore";
			this.columnHeader2.Text = "得分";
			this.columnHeader2.Width = 150;
			// 
			// Form_Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(397, 413);
			this.Controls.Add(this.listView_score);
			this.Controls.Add(this.panel1);
			this.Name = "Form_Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "会计考试系统";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		//列出各题得分及合计
		private void BindScore()
		{
			// id is read and ordered on along with the two shown columns; the double-click handler
			// relies on each question item carrying a non-empty Tag.
			listView_score.BindDataTable(new SQLiteDBHelper().ExecuteDataTable("select tno, tscore, id from kaoshifengshu order by id", null), new string[] { "tno", "tscore" });
		}

		private void listView_score_DoubleClick(object sender, System.EventArgs e)
		{
			// 合计行没有 id，不评分
			if (listView_score.SelectedItems.Count == 0 || listView_score.SelectedItems[0].Tag.ToString() == "")
			{
				return;
			}
			Form_Anaysis form = new Form_Anaysis();
			form.Cpager = comboBox_pager.Text;
			form.Cno = listView_score.SelectedItems[0].Text;
			form.ShowDialog(this);
			form.Dispose();
			BindScore();
		}

		private void button_kemu_Click(object sender, System.EventArgs e)
		{
			对话框_会计科目 dialog = new 对话框_会计科目();
			dialog.Ctext = textBox_kemu.Text;
			dialog.ShowDialog(this);
			textBox_kemu.Text = dialog.Ctext;
		}
	}
}
