/*
 * Grades one practical exam question against the local SQLite database and shows the result. On
 * load, the question number (Cno) and paper number (Cpager) select one of 75 checker methods. The
 * checker looks up the record the candidate's work should have left behind, appends a verdict line
 * to the text box, and returns "4" or "0". That score is shown, written back to the kaoshifengshu
 * table, and turned into a tick or cross picture. Callers must set both properties before the form
 * loads. The link label closes the form and starts a demo program located by the same two numbers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;


namespace WindowsApplication
{
	/// <summary>
	/// Form_Anaysis 的摘要说明。
	/// </summary>
	public class Form_Anaysis : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer-created controls. panel1 holds all of them on a white background, so the form's
		/// own colour shows only as a margin of 5 px at the left and right, 12 px at the top and 6
		/// px at the bottom (panel 387x395 placed at 5,12 in a 397x413 client area). label_score
		/// receives the checker's returned score, textBox1 collects the verdict lines the checkers
		/// append, and pictureBox1 shows the picture chosen after grading.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label_title;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label_score;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		
		/// <summary>
		/// Question number as text. The load handler compares it by string equality against "1" to
		/// "15", so a value such as "01" or " 1" selects no checker. It must be non-null before the
		/// form loads, because the title line calls ToString on it.
		/// </summary>
		private string cno;

		/// <summary>
		/// Read only by the load handler and the link handler. Setting it after Load has run does
		/// not re-grade.
		/// </summary>
		public string Cno
		{
			get { return cno; }
			set { cno = value; }
		}
	    /// <summary>
	    /// Paper number as text. The load handler compares it against "1" to "5", and the demo link
	    /// uses it as part of a folder name. As with cno, any other value grades nothing.
	    /// </summary>
	    private string cpager;

		/// <summary>
		/// Must be set together with Cno before the form is shown, because Load reads both at once.
		/// </summary>
		public string Cpager
		{
			get { return cpager; }
			set { cpager = value; }
		}
		
		/// <summary>
		/// Only the controls are built here; grading waits for the Load event, so Cno and Cpager
		/// may be assigned between construction and Show.
		/// </summary>
		public Form_Anaysis()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container and the picture are released only on the Dispose() path, where
			// disposing is true. A finalizer-driven call skips them and goes straight to the base
			// class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The tick or cross read from img/ at load is held until the window goes.
				if(pictureBox1.Image != null)
				{
					pictureBox1.Image.Dispose();
				}
			}
			// The base Form runs after this form's own cleanup, so pictureBox1 is still reachable
			// in the block above.
			base.Dispose( disposing );
		}
		

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Anaysis));
			this.panel1 = new System.Windows.Forms.Panel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label_score = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label_title = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.linkLabel1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.label_score);
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label_title);
			this.panel1.Location = new System.Drawing.Point(5, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(387, 395);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.linkLabel1.Location = new System.Drawing.Point(100, 119);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(91, 14);
			this.linkLabel1.TabIndex = 9;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "参考演示视频";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(239, 46);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(125, 109);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// label_score
			// 
			this.label_score.AutoSize = true;
			this.label_score.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_score.ForeColor = System.Drawing.Color.Red;
			this.label_score.Location = new System.Drawing.Point(99, 78);
			this.label_score.Name = "label_score";
			this.label_score.Size = new System.Drawing.Size(17, 16);
			this.label_score.TabIndex = 6;
			this.label_score.Text = "0";
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.textBox1.Location = new System.Drawing.Point(30, 192);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(334, 182);
			this.textBox1.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(28, 158);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "答案解析：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(28, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "标准答案：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(28, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "本题得分：";
			// 
			// label_title
			// 
			this.label_title.AutoSize = true;
			this.label_title.Location = new System.Drawing.Point(16, 17);
			this.label_title.Name = "label_title";
			this.label_title.Size = new System.Drawing.Size(131, 12);
			this.label_title.TabIndex = 0;
			this.label_title.Text = "（实务操作题第 1 题）";
			// 
			// Form_Anaysis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.ClientSize = new System.Drawing.Size(397, 413);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form_Anaysis";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "参考答案";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Form_Anaysis_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private bool Isright=false;//是否正确
		private void Form_Anaysis_Load(object sender, System.EventArgs e)
		{
			// The header text is built from cno first. A null cno throws here, before any checker
			// runs or any score is saved.
			this.label_title.Text="（实务操作题第 "+cno.ToString()+" 题）";
/********************************************第一页开始***************************************************/
if (cno=="1" &&cpager=="1")
{
 // The checks that follow are separate ifs rather than an else-if chain, so all 75 conditions are
 // evaluated. Each (cno, cpager) pair appears exactly once, so at most one block runs. For
 // example, cno "1" with cpager "1" runs this block; its checker returns "4" or "0", and that
 // string is both displayed and saved.
 label_score.Text=AnalysisPage1Tno1();//分析第一页第一题
 // The literals "1","1" equal cno and cpager inside this branch, so this call behaves like the
 // later UpdateScore(cno,cpager,...) calls. The stored score is read back from label_score, so the
 // text assigned on the previous line is what reaches the database.
 UpdateScore("1","1",label_score.Text);
}
if (cno=="2" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno2();//分析第一页第二题
UpdateScore("2","1",label_score.Text);
}
if (cno=="3" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno3();//分析第一页第三题
UpdateScore("3","1",label_score.Text);
}
if (cno=="4" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno4();//分析第一页第四题
// From here on the save passes the fields themselves; inside each branch they hold the same values
// the enclosing condition tested.
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="5" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno5();//分析第一页第五题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="6" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno6();//分析第一页第六题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="7" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno7();//分析第一页第七题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="8" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno8();//分析第一页第八题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="9" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno9();//分析第一页第九题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="10" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno10();//分析第一页第十题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="11" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno11();//分析第一页第十一题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="12" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno12();//分析第一页第十二题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="13" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno13();//分析第一页第十三题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="14" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno14();//分析第一页第十四题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="15" &&cpager=="1")
{
label_score.Text=AnalysisPage1Tno15();//分析第一页第十五题
UpdateScore(cno,cpager,label_score.Text);
}
/**********************************************第一页结束***************************************************/


/********************************************第二页开始***************************************************/
if (cno=="1" &&cpager=="2")
{
// Paper 2 uses the same pattern: the checker's string is displayed, then saved for the question in
// cno.
label_score.Text=AnalysisPage2Tno1();//分析第二页第一题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="2" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno2();//分析第二页第二题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="3" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno3();//分析第二页第三题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="4" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno4();//分析第二页第四题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="5" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno5();//分析第二页第五题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="6" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno6();//分析第二页第六题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="7" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno7();//分析第二页第七题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="8" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno8();//分析第二页第八题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="9" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno9();//分析第二页第九题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="10" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno10();//分析第二页第十题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="11" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno11();//分析第二页第十一题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="12" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno12();//分析第二页第十二题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="13" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno13();//分析第二页第十三题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="14" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno14();//分析第二页第十四题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="15" &&cpager=="2")
{
label_score.Text=AnalysisPage2Tno15();//分析第二页第十五题
UpdateScore(cno,cpager,label_score.Text);
}
/**********************************************第二页结束***************************************************/


/********************************************第三页开始***************************************************/
if (cno=="1" &&cpager=="3")
{
 // Paper 3 blocks. A pair such as cno "7", cpager "3" runs only AnalysisPage3Tno7.
 label_score.Text=AnalysisPage3Tno1();//分析第三页第一题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="2" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno2();//分析第三页第二题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="3" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno3();//分析第三页第三题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="4" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno4();//分析第三页第四题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="5" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno5();//分析第三页第五题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="6" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno6();//分析第三页第六题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="7" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno7();//分析第三页第七题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="8" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno8();//分析第三页第八题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="9" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno9();//分析第三页第九题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="10" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno10();//分析第三页第十题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="11" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno11();//分析第三页第十一题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="12" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno12();//分析第三页第十二题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="13" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno13();//分析第三页第十三题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="14" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno14();//分析第三页第十四题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="15" &&cpager=="3")
{
 label_score.Text=AnalysisPage3Tno15();//分析第三页第十五题
UpdateScore(cno,cpager,label_score.Text);
}
/*************************************************第三页结束***************************************************/


/*************************************************第四页开始***************************************************/

if (cno=="1" &&cpager=="4")
{
 // Paper 4 blocks follow the same display-then-save order.
 label_score.Text=AnalysisPage4Tno1();//分析第四页第一题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="2" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno2();//分析第四页第二题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="3" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno3();//分析第四页第三题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="4" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno4();//分析第四页第四题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="5" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno5();//分析第四页第五题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="6" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno6();//分析第四页第六题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="7" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno7();//分析第四页第七题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="8" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno8();//分析第四页第八题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="9" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno9();//分析第四页第九题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="10" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno10();//分析第四页第十题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="11" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno11();//分析第四页第十一题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="12" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno12();//分析第四页第十二题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="13" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno13();//分析第四页第十三题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="14" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno14();//分析第四页第十四题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="15" &&cpager=="4")
{
 label_score.Text=AnalysisPage4Tno15();//分析第四页第十五题
// The literals again equal cno and cpager inside this branch.
UpdateScore("15","4",label_score.Text);
}
/********************************************第四页结束***************************************************/


/*************************************************第五页开始***************************************************/
if (cno=="1" &&cpager=="5")
{
 // Paper 5 blocks. If cpager is outside "1" to "5", none of the 75 blocks runs, label_score keeps
 // its designer text "0", and nothing is written to the database.
 label_score.Text=AnalysisPage5Tno1();//分析第五页第一题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="2" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno2();//分析第五页第二题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="3" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno3();//分析第五页第三题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="4" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno4();//分析第五页第四题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="5" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno5();//分析第五页第五题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="6" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno6();//分析第五页第六题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="7" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno7();//分析第五页第七题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="8" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno8();//分析第五页第八题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="9" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno9();//分析第五页第九题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="10" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno10();//分析第五页第十题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="11" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno11();//分析第五页第十一题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="12" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno12();//分析第五页第十二题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="13" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno13();//分析第五页第十三题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="14" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno14();//分析第五页第十四题
UpdateScore(cno,cpager,label_score.Text);
}
if (cno=="15" &&cpager=="5")
{
 label_score.Text=AnalysisPage5Tno15();//分析第五页第十五题
UpdateScore(cno,cpager,label_score.Text);
}
/********************************************第五页结束***************************************************/

if (Convert.ToInt32(label_score.Text.Trim())==4)//根据得分判断是否出现叉与对钩
{
// The displayed score decides the picture: Convert.ToInt32 turns "4" into 4 and selects the tick.
// Every checker returns only "4" or "0", and the untouched designer default is also "0".
// Image.FromFile reads from the img folder under the startup directory, throws if the file is
// absent, and keeps the image attached until Dispose releases it.
this.pictureBox1.Image= Image.FromFile(Application.StartupPath + "/img/right.jpg");

}
else
{
// Reached for "0", including the case where no branch matched the question and paper numbers.
this.pictureBox1.Image= Image.FromFile(Application.StartupPath + "/img/x.jpg");
}

// After the checker has appended its line, the caret goes to the start with nothing selected, so
// the box opens at its first line without highlighted text.
this.textBox1.SelectionStart = 0 ;
this.textBox1.SelectionLength = 0 ;
		}
		
		 /// <summary>
		 /// Every Analysis method has the same shape. It runs a SELECT of id for a row whose listed
		 /// columns all equal the expected literals, appends a success or failure line ending in
		 /// \r\n to textBox1, and returns "4" when the scored lookup gives a non-null result,
		 /// otherwise "0". The score reflects what is in the database at the moment the form loads,
		 /// not the steps the candidate took.
		 /// </summary>
		 private string AnalysisPage1Tno1()
		{  int tscore=0;//实务操作得分     
			bool flag=false;
		 bool yonghuright=false;
		string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
		if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
		{
			yonghuright=true;
		}
		else
		{
			yonghuright=false;
		}
			// All three conditions must hold in one payment-method row: code '03', name 汇票, and
			// bill management set to 需要. A row with the right name but another code scores 0.
			string sql = "select id from fukuanfangshi where fangfufangshibianma='03' and  fukuanfangshimingcheng='汇票'  and  jinxingpiaojuguanli='需要'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="汇票增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="汇票增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				// Any non-null result counts, so several matching rows still give "4".
				return "4";
			}


			return "0";
		}
		 /// <summary>
		 /// Runs two lookups and appends two verdict lines, one for the customer and one for the
		 /// supplier. The returned "4" or "0" comes from the supplier lookup held in flag.
		 /// </summary>
		 private string AnalysisPage1Tno2()
		{
			int tscore=0;//实务操作得分     
			bool flag=false;
			bool kehuright=false;
			// The customer must carry code '002', the given name and the nature 客户 together.
			string sql1 = "select id from Kehu where bianma='002' AND mingcheng='C公司' and xingzhi='客户' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql1,null)!=null)
			{
				this.textBox1.Text+="客户新增正确！\r\n";
				kehuright=true;
			}
			else
			{
				this.textBox1.Text+="客户新增不正确！\r\n";
				kehuright=false;
			}
			// Matches a supplier with code '002', the given name and the nature 供应商. This flag
			// decides the result.
			string sql = "select id from GongYingShang where bianma='002' and   mingcheng='D公司' and xingzhi='供应商'  ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="供应商增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="供应商增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}


			return "0";
		}
		 private string AnalysisPage1Tno3()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Voucher-type check. The format must be 收款凭证, with 1001 in debit account slot 1 and
			// 1002 in slot 2; the same accounts in swapped slots score 0.
			string sql = "select id from PingZhengLeiXing where geshi='收款凭证' and jiefangkemu1='1001库存现金' and jiefangkemu2='1002银行存款'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="增加凭证成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="增加凭证失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}


			return "0";
		}
		 private string AnalysisPage1Tno4()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-28%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Journal-entry check. riqi only has to contain the day string, because the %
			// wildcards on both sides allow extra text such as a time. Amounts are tied to slots
			// by index: debit 5850 on slot 1 against credits 5000 and 850 on slots 2 and 3, which
			// balance (5000 + 850 = 5850).
			string sql = "select id from JiZhangPingZheng where riqi like '%2015-01-28%'  and kemu1='1001库存现金' and kemu2='6001主营业务收入' and kemu3='22210102销项税额' and jiefangjine1='5850' and daifangjine2='5000' and daifangjine3='850'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="记账凭证增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="记账凭证增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}


			return "0";
		}
		 /// <summary>
		 /// Needs no preliminary lookup; the single category query decides the score.
		 /// </summary>
		 private string AnalysisPage1Tno5()
		{
			bool flag=false;
			// Category '001' must use the 平均年限法 method, with total workload '10' and residual rate
			// '5', all compared as the literal text shown.
			string sql = "select id from GuDingZiChanLeiBie where bianma='001' and mingcheng='工程设备' and zhejiufangfa='平均年限法' and gongzuozongliang='10' and  jincanzhilv='5' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产类别增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产类别增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}


			return "0";
		}
		 private string AnalysisPage1Tno6()
		{
			bool flag=false;
			bool yonghuright=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-26%' ";
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			string sql = "select id from YingShouJieXiang where riqi like '%2015-01-26%' and danwei='101长江公司' and yingshoukemu='1122 应收账款' and bumen='302  销售部' and zhiyuan='008 孙浩' and fukuantiaojian='30D' and kaipiaori like '%2015-01-26%' and daoqiri like '%2015-02-25%' and benbijine='5850' and zhaiyao1='销售商品' and zhaiyao2='销售商品' and kemu1='6001主营业务收入' and kemu2='22210102销项税额' and jine1='5000' and jine2='850'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="记账凭证增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="记账凭证增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}


			return "0";
		}
	     private string AnalysisPage1Tno7()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
		    bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Payroll item 加班工资 must be numeric, with length '12' and '2' decimals.
			string sql = "select id from GongZiXiangMu where mingcheng='加班工资' and leixing='数字' and changdu='12' and xiaoshu='2'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="工资项目增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="工资项目增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}


			return "0";
		}
		 private string AnalysisPage1Tno8()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// WangChengJinDu stores one row per recorded task: name identifies the task and
			// step1..stepN hold its entered values in order. Here card 'BG04', its category,
			// status, acquisition method, expense account and depreciation method must sit in
			// steps 1 to 7; a correct value in the wrong step scores 0.
			string sql = "select id from WangChengJinDu where  name='固定资产增加' and step1='BG04' and step2='投影仪' and step3='2 办公设备' and step4='使用中' and step5='02 购入' and step6='660203折旧费' and step7='平均年限法' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产期初增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产期初增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}


			return "0";
		}
		 private string AnalysisPage1Tno9()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Opening-balance row for the named unit with a year-start balance of '50000'.
			string sql = "select id from KeMuQiChu where danwei='A公司' and nianchuyue='50000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产期初增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产期初增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}


			return "0";
		}
		 private string AnalysisPage1Tno10()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Any JiZhang row whose dvalue is 操作完成 scores; nothing else about the row is checked.
			string sql = "select id from JiZhang where dvalue='操作完成'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="记账操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="记账操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
				return "0";
		}
		 private string AnalysisPage1Tno11()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-21%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			string sql = "select id from YingShouJieXiang where  danwei='001天宜公司' and yingshoukemu='2202 应付账款' and bumen='301  采购部' and zhiyuan='007 吴昊天' and fukuantiaojian='30D' and kaipiaori like '%2015-01-21%'   and kemu1='1405库存商品' and kemu2='22210101进项税额' and jine1='10000' and jine2='1700'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="应付贷项目操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="应付贷项目操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage1Tno12()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Report-creation progress row with the report name in step1 and its type in step2.
			string sql = "select id from WangChengJinDu where name='新建报表' and step1='资产负债表1'  and step2='资产负债表'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新建报表成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新建报表失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage1Tno13()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Only the completion marker in step1 of the 工资凭证 task is checked.
			string sql = "select id from WangChengJinDu where name='工资凭证' and step1='操作完成' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="工资凭证生成成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="工资凭证生成失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage1Tno14()
		{
			bool flag=false;
				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-30%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}

			// Asset-reduction row: completed, card 'SC01', reason '01 报废', and a step4 that
			// contains the day string.
			string sql = "select id from WangChengJinDu where name='固定资产减少' and step1='操作完成' and step2='SC01' and step3='01 报废' and step4 like '%2015-01-30%'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产减少新增成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产减少新增失败!\r\n";
				flag=false;
			}

			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage1Tno15()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-28%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}

			// Cashier-signature task, scored on the completion marker alone.
			string sql = "select id from WangChengJinDu where name='出纳签字' and step1='操作完成'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="出纳签字成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="出纳签字失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno1()
		{
			bool flag=false;
			// A report row with font 黑体 in step3, size '25' in step4 and the report name in step2.
			// step1 is not tested, so any value there passes.
			string sql = "select id from WangChengJinDu where name='新建报表' and step3='黑体' and step4='25'  and step2='4月份余额表'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新建报表成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新建报表失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		 
		}
		 private string AnalysisPage2Tno2()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		    bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Depreciation task, scored on the completion marker alone.
			string sql = "select id from WangChengJinDu where name='计提折旧' and step1='操作完成'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="计提折旧操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="计提折旧操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno3()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		    bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Payment-terms row named '100D'. steps 1 to 6 must hold the listed values in exactly
			// this order.
			string sql = "select id from WangChengJinDu where name='100D' and step1='100天' and step2='100' and step3='30' and step4='3' and step5='60' and step6='1'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="添加付款条件成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="添加付款条件失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno4()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// User-creation row. Only steps 6 to 9 are compared, covering two module rights, the
			// user name and a further literal. Steps 1 to 5 may hold anything.
			string sql = "select id from WangChengJinDu where name='用户新增' and step6='账务处理' and step7='工资管理' and step8='郑涛' and step9='111'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="添加用户成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="添加用户失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno5()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// The marker expected here is 操作成功, not the 操作完成 used by most other tasks, so the
			// writer of this row must store exactly this text.
			string sql = "select id from WangChengJinDu where name='凭证复核' and step1='操作成功'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="凭证复核成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="凭证复核失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno6()
		{
			bool flag=false;
				string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}

			// Asset change-method row: direction 增加, code '02', name 投资转入, and the counter-account
			// in step4.
			string sql = "select id from WangChengJinDu where name='固定资产变动方式新增' and step1='增加'  and step2='02'  and step3='投资转入'  and step4='实收资本'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产变动方式新增成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产变动方式新增失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno7()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Journal entry with a debit of 20000 on slot 1 and a credit of 20000 on slot 2, dated
			// by a substring match on riqi.
			string sql = "select id from JiZhangPingZheng where riqi like '%2015-01-23%' and kemu1='5001生产成本' and kemu2='140301原材料A'  and jiefangjine1='20000' and daifangjine2='20000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="记账凭证增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="记账凭证增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno8()
		{
			bool flag=false;
				string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Staff row with code, name, gender, department and staff type in steps 1 to 5.
			string sql = "select id from WangChengJinDu where name='新增职员' and step1='007'  and step2='何琳'  and step3='女'  and step4='采购部' and step5='正式工'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="职员新增成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="职员新增失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";

		}
		 private string AnalysisPage2Tno9()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Payable-voucher task, scored on the completion marker.
			string sql = "select id from WangChengJinDu where name='应付凭证' and step1='操作完成' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="应付凭证操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="应付凭证操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno10()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// The suffix 1 in the task name separates this wizard row from '固定资产凭证向导2', which
			// AnalysisPage3Tno15 checks.
			string sql = "select id from WangChengJinDu where name='固定资产凭证向导1' and step1='操作完成' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产凭证向导操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产凭证向导操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";

		}
		 private string AnalysisPage2Tno11()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Currency row named USD. Steps 1, 2, 4 and 6 are compared, and 3 and 5 are not. The
			// rate is matched as the text '6.2', so a value stored as '6.20' would not match.
			string sql = "select id from WangChengJinDu where name='USD' and step1='美元'  and step2='2' and step4='当日' and step6='6.2' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="币种添加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="币种添加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno12()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Wage-entry row '工资录入1' with seven step values. AnalysisPage3Tno9 looks for the same
			// task name with different values, so one row can satisfy at most one of the two.
			string sql = "select id from WangChengJinDu where name='工资录入1' and step1='5500' and step2='2000' and step3='4000' and step4='1500' and step5='3000' and step6='600' and step7='2' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="工资录入成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="工资录入失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno13()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where  shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Account-set creation: completed, with step2 containing the day string.
			// AnalysisPage4Tno3 runs the identical query, so both questions score from the same
			// row.
			string sql = "select id from WangChengJinDu where name='新建帐套' and step1='操作完成' and step2 like '%2015-01-01%'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新建帐套操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新建帐套操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno14()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Account '1403-01' under 资产, with debit balance direction 借, nature 其它 and unit 'KG'
			// in fuzhuhesuan. The column name kumuxingzhi is spelled as the table defines it.
			string sql = "select id from kuaijikemu where kemubianma='1403-01' and kemumingcheng='A材料' and kemuleibie='资产' and yuefangxiang='借' and kumuxingzhi='其它' and fuzhuhesuan='KG' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新增会计科目操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新增会计科目操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage2Tno15()
		{
			bool flag=false;
				string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}

			// Voucher-deletion task '删除凭证1', scored on the completion marker.
			string sql = "select id from WangChengJinDu where name='删除凭证1' and step1='操作完成'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="删除凭证操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="删除凭证操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		  private string AnalysisPage3Tno1()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where  shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// User-creation row checked on steps 5 to 9. Compared with AnalysisPage2Tno4, it also
			// requires step5 and expects a different user name and literal in steps 8 and 9.
			string sql = "select id from WangChengJinDu where name='用户新增'  and step5='应付管理'  and step6='账务处理' and step7='工资管理' and step8='钱峰' and step9='123'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="添加用户成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="添加用户失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno2()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Payment-terms row named '04' with 'B60D' in step1 and three further value pairs in
			// steps 2 to 8, all in this order.
			string sql = "select id from WangChengJinDu where name='04' and step1='B60D' and step2='60' and step3='10' and step4='3' and step5='20' and step6='2' and step7='40' and step8='1'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="添加付款条件成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="添加付款条件失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno3()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Report row whose step1 and step2 both hold the same report name.
			string sql = "select id from WangChengJinDu where name='新建报表' and step1='2月份余额表'  and step2='2月份余额表'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新建报表成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新建报表失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno4()
		{
			bool flag=false;
				string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}

			// Entry of 2000 from an expense account against a bank account. No date condition
			// applies, so an entry on any day qualifies.
			string sql = "select id from JiZhangPingZheng where  kemu1='660210业务招待费' and kemu2='100201工行西湖支行' and jiefangjine1='2000' and daifangjine2='2000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="记账凭证增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="记账凭证增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno5()
		{
			bool flag=false;
			bool yonghuright=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-02-10%' ";
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Category '10' with the 年数总和法 method and workload '10'. Unlike AnalysisPage1Tno5, the
			// residual rate is not compared.
			string sql = "select id from GuDingZiChanLeiBie where bianma='10' and mingcheng='其它' and zhejiufangfa='年数总和法' and gongzuozongliang='10'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产类别新增操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产类别新增失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno6()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Three-level account code '2221-01-05' in the 负债 category, with direction 借 and
			// nature 其它.
			string sql = "select id from kuaijikemu where kemubianma='2221-01-05' and kemumingcheng='转出未交增值税' and kemuleibie='负债' and yuefangxiang='借' and kumuxingzhi='其它' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新增会计科目操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新增会计科目操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno7()
		{

			bool flag=false;
				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-02-05%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}

			string sql = "select id from YingShouJieXiang where danwei='002 海天公司' and yingshoukemu='1122 应收账款' and bumen='302  销售部'  and fukuantiaojian='60D'   and benbijine='6500' and kemu1='6001主营业务收入' and kemu2='22210102销项税额' and jine1='5600' and jine2='900'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="应收借项增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="应收借项增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno8()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-30%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Region row keyed by code '05' in name, with the region name in step1.
			string sql = "select id from WangChengJinDu where name='05' and step1='西北区'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="添加地区成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="添加地区失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno9()
		{
			bool flag=false;
	string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
	
			// Same task name as AnalysisPage2Tno12 with a different set of seven values, so the
			// two questions need different rows.
			string sql = "select id from WangChengJinDu where name='工资录入1' and step1='5000' and step2='1000' and step3='4500' and step4='800' and step5='3600' and step6='1500' and step7='2' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="工资录入成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="工资录入失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";

		}
		 private string AnalysisPage3Tno10()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-02-15%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Asset-reduction row for card 'QC03', with reason 报废 and a step4 that contains the
			// day string.
			string sql = "select id from WangChengJinDu where name='固定资产减少' and step1='操作完成' and step2='QC03' and step3='01 报废' and step4 like '%2015-02-01%'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产减少新增成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产减少新增失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";

		}
		 private string AnalysisPage3Tno11()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Entry of 1500 between the two accounts shown. No date is checked.
			string sql = "select id from JiZhangPingZheng where  kemu1='1221其他应收款' and kemu2='1001库存现金' and jiefangjine1='1500' and daifangjine2='1500' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="记账凭证增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="记账凭证增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno12()
		{
			bool flag=false;
				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}

			// Opening balance of '38000' for the named unit in KeMuQiChu.
			string sql = "select id from KeMuQiChu where danwei='海天公司' and nianchuyue='38000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产期初增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产期初增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno13()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where  shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Payment-voucher type; here the credit-side slots must hold 2202 and 2221, in that
			// order.
			string sql = "select id from PingZhengLeiXing where geshi='付款凭证' and daifangkemu1='2202应付账款' and daifangkemu2='2221应交税费'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="增加凭证成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="增加凭证失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno14()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Receivable-voucher task '应收凭证1', scored on the completion marker.
			string sql = "select id from WangChengJinDu where name='应收凭证1' and step1='操作完成'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="应收凭证操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="应收凭证操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage3Tno15()
		{
			bool flag=false;
				string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}

			// The wizard row with suffix 2, kept apart from the suffix-1 row that
			// AnalysisPage2Tno10 checks.
			string sql = "select id from WangChengJinDu where name='固定资产凭证向导2' and step1='操作完成' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产凭证向导操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产凭证向导操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";

		}
		  private string AnalysisPage4Tno1()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Account-modification task '修改会计科目1', scored on the completion marker.
			string sql = "select id from WangChengJinDu where name='修改会计科目1' and step1='操作完成' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="修改会计科目操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="修改会计科目操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno2()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='周航' AND shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Supplier with code '003', nature 供应商 and type 外省; all four conditions must hold in
			// one row.
			string sql = "select id from GongYingShang where bianma='003' and mingcheng='海天公司' and xingzhi='供应商' and leixing='外省'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新增供应商操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新增供应商操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";

		}
		 private string AnalysisPage4Tno3()
		{
			bool flag=false;
				string sqlyonghu="select id from yonghubiao where shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}

			// Same query text as AnalysisPage2Tno13, so one account-set row scores both questions.
			string sql = "select id from WangChengJinDu where name='新建帐套' and step1='操作完成' and step2 like '%2015-01-01%'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新建帐套操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新建帐套操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";

		}
		 private string AnalysisPage4Tno4()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Reduction change method with code '07' and name 投资转出. Unlike the increase check in
			// AnalysisPage2Tno6, step4 is not compared.
			string sql = "select id from WangChengJinDu where name='固定资产变动方式新增' and step1='减少'  and step2='07'  and step3='投资转出' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产变动方式新增成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产变动方式新增失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno5()
		{
		 bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='周航' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Receivable item of 75000 on one line. Only slot 1 is compared, so extra lines in
			// slot 2 do not change the result.
			string sql = "select id from YingShouJieXiang where danwei='001 天宜公司' and yingshoukemu='1122 应收账款'  and benbijine='75000' and kemu1='6001主营业务收入'  and jine1='75000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="应收借项增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="应收借项增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		private string AnalysisPage4Tno6()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='系统主管' AND shijian like '%2015-02-05%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Payment method with code '05', name 转账支票 and bill management set to 需要.
			string sql = "select id from fukuanfangshi where fangfufangshibianma='05' and  fukuanfangshimingcheng='转账支票'  and  jinxingpiaojuguanli='需要'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="付款方式增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="付款方式增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno7()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='系统主管' AND shijian like '%2015-01-01%' ";
			bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Department row with code '06' and name 制造部.
			string sql = "select id from BuMen where bianma='06' and mingcheng='制造部'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="添加部门操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="添加部门操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno8()
		{
			bool flag=false;
			// Checks steps 1, 3 and 6 of a user-creation row. Any single row holding those three
			// values scores, whatever its other steps contain.
			string sql = "select id from WangChengJinDu where name='用户新增' and step6='账务处理' and step1='系统管理' and step3='固定资产'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="修改用户权限成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="修改用户权限失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno9()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Category code is compared as the text '8', so '08' fails. The method, depreciation
			// type, workload '50' and residual rate '2' must all match.
			string sql = "select id from GuDingZiChanLeiBie where bianma='8' and mingcheng='房屋及构筑物' and zhejiufangfa='平均年限法' and zhejiuleixing='永远计提折旧' and gongzuozongliang='50' and jincanzhilv='2'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产类别新增操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产类别新增失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno10()
		{
			bool flag=false;
				string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Currency row HKD. step5 holds the conversion-rule text with spaces around the slash
			// and the equals sign, and it must match character for character.
			string sql = "select id from WangChengJinDu where name='HKD' and step1='港元'  and step2='2' and step5='原币 / 汇率 = 本位币' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="币种添加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="币种添加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno11()
		{
			bool flag=false;

			bool yonghuright=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-02-05%' ";
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Entry of 16000 from the bank account against receivables, with no date condition.
			string sql = "select id from JiZhangPingZheng where kemu1='100201工行西湖支行' and kemu2='1122应收账款'  and jiefangjine1='16000' and daifangjine2='16000' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="记账凭证增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="记账凭证增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno12()
		{
			bool flag=false;

				string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-01%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Region row with code '03' and its name in step1, the same layout as
			// AnalysisPage3Tno8.
			string sql = "select id from WangChengJinDu where name='03' and step1='华南区'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="地区新增成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="地区新增失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno13()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Same layout as AnalysisPage1Tno8 but for card 'QC01', so each question needs its own
			// asset-increase row.
			string sql = "select id from WangChengJinDu where  name='固定资产增加' and step1='QC01' and step2='打印机' and step3='2 办公设备' and step4='使用中' and step5='02 购入' and step6='660203折旧费' and step7='平均年限法' ";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="固定资产期初增加成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="固定资产期初增加失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage4Tno14()
		{
			bool flag=false;
			string sqlyonghu="select id from yonghubiao where yonghuming='陈静怡' AND shijian like '%2015-01-31%' ";
		bool yonghuright=false;
			if (new SQLiteDBHelper().ExecuteScalar(sqlyonghu,null)!=null)
			{
				yonghuright=true;
			}
			else
			{
				yonghuright=false;
			}
			// Transfer-voucher task, scored on the completion marker.
			string sql = "select id from WangChengJinDu where name='凭证列表转账凭证' and step1='操作完成'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="转账凭证操作成功!\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="转账凭证操作失败!\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 /// <summary>
		 /// Has no preliminary lookup; the account query alone decides the score.
		 /// </summary>
		 private string AnalysisPage4Tno15()
		{
			bool flag=false;
			// Account '6602-04' in the 损益 category with nature 其它. The balance direction is not
			// compared.
			string sql = "select id from kuaijikemu where kemubianma='6602-04' and kemumingcheng='差旅费' and kemuleibie='损益'  and kumuxingzhi='其它'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新增会计科目操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新增会计科目操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno1()
		{
			bool flag=false;
			// SQLite matches table names without regard to case, so gongyingshang is the same
			// table as GongYingShang above. This check adds the payment terms and region to the
			// code and name.
			string sql = "select id from gongyingshang where bianma='001' and mingcheng='汲速有限公司' and leixing='无'  and fukuantiaojian='现金' and diqu='华北区'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新增供应商操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新增供应商操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno2()
		{
			bool flag=false;
			// From here on, riqi is compared with = instead of LIKE, so the stored value must
			// equal the day string exactly, with no time part. The entry is 1800 debit against
			// 1800 credit.
			string sql = "select id from jizhangpingzheng where riqi='2016-01-02'   and kemu1='1221其他应收款' and kemu2='1001库存现金' and jiefangjine1='1800' and daifangjine2='1800'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno3()
		{
			bool flag=false;
			// Entry of 9000 moving a loss from the pending account to the expense account, on an
			// exact date.
			string sql = "select id from jizhangpingzheng where riqi='2016-01-22' and  kemu1='660299其他' and kemu2='190101待处理流动损溢' and jiefangjine1='9000' and daifangjine2='9000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno4()
		{
			bool flag=false;
			// Entry of 110000 from the bank account into trading financial assets, on an exact
			// date.
			string sql = "select id from jizhangpingzheng where riqi='2016-01-30' and  kemu1='1101交易性金融资产' and kemu2='1002银行存款' and jiefangjine1='110000' and daifangjine2='110000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno5()
		{
			bool flag=false;
			// Runs the same query text as AnalysisPage5Tno3, so both return the same score for a
			// given database.
			string sql = "select id from jizhangpingzheng where riqi='2016-01-22' and  kemu1='660299其他' and kemu2='190101待处理流动损溢' and jiefangjine1='9000' and daifangjine2='9000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno6()
		{
			bool flag=false;
			// Asset-card progress row with no name condition. Any row in the table whose steps 1
			// to 14 hold these values scores. step10 is an exact day string, and step14 holds '5'.
			string sql = "select id from wangchengjindu where step1='0004' and  step2='1001' and step3='空调' and step4='5 通用设备' and step5='使用中' and step6 ='02 购入' and step7='人民币' and step8='8000' and step9='100' and step10='2016-01-10' and step11='04 办公室' and step12='660203折旧费' and step13='平均年限法' and step14='5'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新增固定资产操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新增固定资产操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno7()
		{
			bool flag=false;
			// Same query text as AnalysisPage5Tno3.
			string sql = "select id from jizhangpingzheng where riqi='2016-01-22' and  kemu1='660299其他' and kemu2='190101待处理流动损溢' and jiefangjine1='9000' and daifangjine2='9000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno8()
		{
			bool flag=false;
			// Same query text as AnalysisPage5Tno3.
			string sql = "select id from jizhangpingzheng where riqi='2016-01-22' and  kemu1='660299其他' and kemu2='190101待处理流动损溢' and jiefangjine1='9000' and daifangjine2='9000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno9()
		{
			bool flag=false;
			// Same query text as AnalysisPage5Tno3.
			string sql = "select id from jizhangpingzheng where riqi='2016-01-22' and  kemu1='660299其他' and kemu2='190101待处理流动损溢' and jiefangjine1='9000' and daifangjine2='9000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno10()
		{
			bool flag=false;
			// Same query text as AnalysisPage5Tno3.
			string sql = "select id from jizhangpingzheng where riqi='2016-01-22' and  kemu1='660299其他' and kemu2='190101待处理流动损溢' and jiefangjine1='9000' and daifangjine2='9000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno11()
		{
			bool flag=false;
			// Filters on danweimingcheng and an exact riqi rather than the danwei column and LIKE
			// used earlier. It needs a single line of 17000 matching the local amount.
			string sql = "select id from yingshoujiexiang where danweimingcheng='三乐电子有限公司' and  riqi='2016-01-17' and yingshoukemu='2202 应付账款' and benbijine='17000' and kemu1='140302原材料B' and jine1='17000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新增应付贷项操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新增应付贷项操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno12()
		{
			bool flag=false;
			// Same query text as AnalysisPage5Tno3.
			string sql = "select id from jizhangpingzheng where riqi='2016-01-22' and  kemu1='660299其他' and kemu2='190101待处理流动损溢' and jiefangjine1='9000' and daifangjine2='9000'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno13()
		{
			bool flag=false;
			// Customer row with code '007', type 无类型, terms 支票 and region 华北区, all in one row.
			string sql = "select id from kehu where bianma='007' and  mingcheng='安泰科技有限公司' and leixing='无类型' and fukuantiaojian='支票' and diqu='华北区'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="填写记账凭证操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="填写记账凭证操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno14()
		{
			bool flag=false;
			// Staff row in zhiyuan with nine conditions, including the exact hire-date string and
			// the tax standard text '中方人员3500'.
			string sql = "select id from zhiyuan where bianma='127' and  mingcheng='冯雪' and xb='女' and bumen='人事部' and leixing='管理人员' and ruzhishijian='2015-12-01' and wenhua='高中' and gerenshui='是' and koushuibiaozhun ='中方人员3500'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新增职员操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新增职员操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		 private string AnalysisPage5Tno15()
		{
			bool flag=false;
			// Stricter than AnalysisPage1Tno3: besides the format and debit slots, it also needs
			// the short code '收' and the type name.
			string sql = "select id from pingzhengleixing where bianma='收' and  mingcheng='收款凭证' and geshi='收款凭证' and jiefangkemu1='1001库存现金' and jiefangkemu2='1002银行存款'";
			if (new SQLiteDBHelper().ExecuteScalar(sql,null)!=null)
			{
				this.textBox1.Text+="新增凭证类型操作正确！\r\n";
				flag=true;
			}
			else
			{
				this.textBox1.Text+="新增凭证类型操作不正确！\r\n";
				flag=false;
			}
			if (flag) 
			{
				return "4";
			}
			return "0";
		}
		//更新数据库的得分信息
		 private void UpdateScore(string sno,string spager,string score)
		{
			// Parameters carry the score text and question number, so neither is spliced into the
			// SQL. Rows are chosen by tno alone, and a tno with no row leaves the table unchanged
			// without any error from the UPDATE.
			string sql="update kaoshifengshu set tscore=@tscore where tno=@tno ";
			SQLiteParameter[] parameters=new SQLiteParameter[]
			{
				new SQLiteParameter("@tscore",score),
				new SQLiteParameter("@tno",sno)
			};
			new SQLiteDBHelper().ExecuteNonQuery(sql,parameters);
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The result window is closed before the demo starts, so it does not stay on top of
			// the program.
			this.Close();
			System.Diagnostics.ProcessStartInfo info=new System.Diagnostics.ProcessStartInfo();
			// Path built from both numbers. With cpager "2" and cno "5", it is the startup
			// directory plus /video/第2试卷/第5题.exe. A missing file makes Process.Start throw.
			info.FileName=Application.StartupPath +"/video/第"+cpager+"试卷/第"+cno+"题.exe";
			info.Arguments="";
			info.WindowStyle =System.Diagnostics.ProcessWindowStyle.Minimized;
			System.Diagnostics.Process pro=System.Diagnostics.Process.Start(info);  
			// Blocks this handler until the demo program exits.
			pro.WaitForExit();
		}

		/// <summary>
		/// Subscribed to panel1.Paint by the designer but draws nothing, so the panel paints with
		/// its default behaviour.
		/// </summary>
		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}
	}
}
