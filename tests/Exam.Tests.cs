/*
 * Drives the exam windows in-process with xUnit: the main score list, grading in Form_Anaysis, its
 * demo-video link and the subject picker. Every test starts from a database rebuilt from the
 * schema script, reads and sets scores directly in kaoshifengshu, reaches private fields and
 * handlers through Private, and handles modal dialogs with a timer that fires inside their message
 * loop.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VALLEMEX.Common;
using WindowsApplication;
using WindowsApplication.TForm;
using Xunit;

/// <summary>
/// The exam program's windows as its Program.Main joins them, each test on a fresh exam database
/// made from the shipped schema.
/// </summary>
public class ExamTests
{
	public ExamTests()
	{
		// File.Delete ignores a missing file; the next SQLiteDBHelper rebuilds the database from
		// the schema script.
		File.Delete(SQLiteDBHelper.DBFile);
	}

	static string Score(string tno)
	{
		// ExecuteScalar gives null when no row has that tno, and the cast to string accepts null.
		return (string)new SQLiteDBHelper().ExecuteScalar("select tscore from kaoshifengshu where tno=@tno", new SQLiteParameter[] { new SQLiteParameter("@tno", tno) });
	}

	static void SetScore(string tno, string score)
	{
		new SQLiteDBHelper().ExecuteNonQuery("update kaoshifengshu set tscore=@tscore where tno=@tno", new SQLiteParameter[] { new SQLiteParameter("@tscore", score), new SQLiteParameter("@tno", tno) });
	}

	static void AddPaper1Question4Voucher()
	{
		// Every value is bound as a parameter; the 5850 debit balances the 5000 and 850 credits.
		new SQLiteDBHelper().ExecuteNonQuery("insert into jizhangpingzheng (riqi, kemu1, kemu2, kemu3, jiefangjine1, daifangjine2, daifangjine3) values (@riqi, @kemu1, @kemu2, @kemu3, @jie1, @dai2, @dai3)", new SQLiteParameter[] {
			new SQLiteParameter("@riqi", "2015-01-28"), new SQLiteParameter("@kemu1", "1001库存现金"), new SQLiteParameter("@kemu2", "6001主营业务收入"),
			new SQLiteParameter("@kemu3", "22210102销项税额"), new SQLiteParameter("@jie1", "5850"), new SQLiteParameter("@dai2", "5000"), new SQLiteParameter("@dai3", "850") });
	}

	/// <summary>
	/// Runs a test that shows modal dialogs on a thread of its own: a finished update's
	/// Application.Exit leaves a quit message on the pool thread it ran on, which would end a
	/// modal loop there at once.
	/// </summary>
	static void OnOwnThread(Action test)
	{
		Exception error = null;
		// The exception is captured here and rethrown on the calling thread so xUnit reports it.
		Thread thread = new Thread(delegate()
		{
			try
			{
				test();
			}
			catch (Exception e)
			{
				error = e;
			}
		});
		// Windows Forms dialogs need a single-threaded apartment.
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		thread.Join();
		if (error != null)
		{
			throw error;
		}
	}

	/// <summary>Runs open, which shows a modal dialog, and acts on that dialog from inside its loop.</summary>
	static void WithDialog<T>(Action open, Action<T> act) where T : Form
	{
		// A Windows Forms timer ticks through the message loop of the thread that starts it, and
		// ShowDialog keeps pumping that loop, so the tick runs while open is still blocked.
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				// Only a shown instance of T counts, not one merely created.
				if (form is T && form.Visible)
				{
					// Stopped before act so a closing dialog is not found and acted on a second
					// time.
					timer.Stop();
					act((T)form);
					return;
				}
			}
		};
		timer.Start();
		open();
		timer.Dispose();
	}

	static Form_Anaysis Grade(string paper, string question)
	{
		Form_Anaysis form = new Form_Anaysis();
		form.Cpager = paper;
		form.Cno = question;
		// Showing the form runs its Load handler, which is where the tests expect grading to
		// happen.
		form.Show();
		return form;
	}

	[Fact]
	public void Start_ListsFifteenQuestionsAtZeroWithTheirTotal()
	{
		Form_Main main = new Form_Main();
		main.Show();
		PrintAbleListView list = Private.Field<PrintAbleListView>(main, "listView_score");

		// Fifteen question rows plus the total row.
		Assert.Equal(16, list.Items.Count);
		Assert.Equal("1", list.Items[0].Text);
		Assert.Equal("15", list.Items[14].Text);
		Assert.All(new[] { 0, 7, 14 }, i => Assert.Equal("0", list.Items[i].SubItems[1].Text));
		Assert.Equal("合 计", list.Items[15].Text);
		Assert.Equal("0", list.Items[15].SubItems[1].Text);
		main.Close();
	}

	[Fact]
	public void DoubleClickQuestion_GradesTheChosenPaper_SavesTheScore_AndRelistsIt()
	{
		OnOwnThread(delegate()
		{
			AddPaper1Question4Voucher();
			Form_Main main = new Form_Main();
			main.Show();
			PrintAbleListView list = Private.Field<PrintAbleListView>(main, "listView_score");
			// Index 3 is question 4, the one AddPaper1Question4Voucher prepares.
			list.Items[3].Selected = true;
			string score = null, notes = null;

			// The handler is invoked directly by reflection; it reads the selection and paper
			// choice, and its ShowDialog blocks until the timer's callback closes the dialog.
			WithDialog<Form_Anaysis>(() => Private.Call(main, "listView_score_DoubleClick", main, EventArgs.Empty), delegate(Form_Anaysis form)
			{
				score = Private.Field<Label>(form, "label_score").Text;
				notes = Private.Field<TextBox>(form, "textBox1").Text;
				Assert.NotNull(Private.Field<PictureBox>(form, "pictureBox1").Image);
				form.Close();
			});

			Assert.Equal("4", score);
			Assert.Contains("记账凭证增加成功", notes);
			Assert.Equal("4", Score("4"));
			Assert.Equal("4", list.Items[3].SubItems[1].Text);
			// The other fourteen questions are still 0, so the total equals this one score.
			Assert.Equal("4", list.Items[15].SubItems[1].Text);
			main.Close();
		});
	}

	[Fact]
	public void Grade_WithoutTheAnswerRows_ScoresAndSavesZero()
	{
		// A nonzero starting score makes the saved 0 observable.
		SetScore("4", "4");
		Form_Anaysis form = Grade("1", "4");

		Assert.Equal("0", Private.Field<Label>(form, "label_score").Text);
		Assert.Contains("记账凭证增加失败", Private.Field<TextBox>(form, "textBox1").Text);
		Assert.NotNull(Private.Field<PictureBox>(form, "pictureBox1").Image);
		Assert.Equal("0", Score("4"));
		form.Close();
	}

	[Fact]
	public void Grade_PaperOutOfRange_ShowsZeroAndSavesNothing()
	{
		SetScore("1", "4");
		// 6 lies outside the 1 to 5 the main window's combo box offers.
		Form_Anaysis form = Grade("6", "1");

		Assert.Equal("0", Private.Field<Label>(form, "label_score").Text);
		Assert.Equal("", Private.Field<TextBox>(form, "textBox1").Text);
		// The preset 4 survives, showing nothing was written for question 1.
		Assert.Equal("4", Score("1"));
		form.Close();
	}

	[Fact]
	public void Grade_EveryPaperAndQuestion_RunsAgainstTheShippedSchema()
	{
		// All 75 paper and question pairs; Load is called directly on forms never shown, and with
		// no voucher rows each grades to 0 and writes some text to the notes box.
		for (int paper = 1; paper <= 5; paper++)
		{
			for (int question = 1; question <= 15; question++)
			{
				Form_Anaysis form = new Form_Anaysis();
				form.Cpager = paper.ToString();
				form.Cno = question.ToString();
				Private.Call(form, "Form_Anaysis_Load", form, EventArgs.Empty);

				Assert.Equal("0", Private.Field<Label>(form, "label_score").Text);
				Assert.NotEqual("", Private.Field<TextBox>(form, "textBox1").Text);
				form.Dispose();
			}
		}
	}

	[Fact]
	public void DemoVideo_ClosesTheWindow_AndRunsTheQuestionsPlayer()
	{
		string folder = Application.StartupPath + "/video/第2试卷/";
		Directory.CreateDirectory(folder);
		File.WriteAllText(folder + "第7题.exe", "#!/bin/sh\necho played > \"$(dirname \"$0\")/played.txt\"\n");
		// The execute bit lets the script be started as a program.
		Process.Start("chmod", "+x \"" + folder + "第7题.exe\"").WaitForExit();
		try
		{
			Form_Anaysis form = Grade("2", "7");
			Private.Call(form, "linkLabel1_LinkClicked", form, null);

			Assert.True(form.IsDisposed);
			Assert.True(File.Exists(folder + "played.txt"));
		}
		finally
		{
			// Removes the video folder even when an assertion fails.
			Directory.Delete(Application.StartupPath + "/video", true);
		}
	}

	[Fact]
	public void SubjectPicker_OkTakesTheSelectedSubject_OtherwiseTheBoxKeepsItsText()
	{
		OnOwnThread(delegate()
		{
			Form_Main main = new Form_Main();
			main.Show();
			TextBox box = Private.Field<TextBox>(main, "textBox_kemu");
			Action open = () => Private.Call(main, "button_kemu_Click", main, EventArgs.Empty);

			WithDialog<对话框_会计科目>(open, delegate(对话框_会计科目 dialog)
			{
				TreeView tree = Private.Field<TreeView>(dialog, "treeView1");
				// The first subject under the first root node; the assertion below names it.
				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				Private.Field<Button>(dialog, "button2").PerformClick();
			});
			Assert.Equal("1001库存现金", box.Text);

			WithDialog<对话框_会计科目>(open, delegate(对话框_会计科目 dialog)
			{
				TreeView tree = Private.Field<TreeView>(dialog, "treeView1");
				tree.SelectedNode = tree.Nodes[0].Nodes[1];
				// button3 is expected to close without taking the selection, so the earlier text
				// stays.
				Private.Field<Button>(dialog, "button3").PerformClick();
			});
			Assert.Equal("1001库存现金", box.Text);

			WithDialog<对话框_会计科目>(open, delegate(对话框_会计科目 dialog)
			{
				// With no node selected, OK must also leave the text as it was.
				Private.Field<TreeView>(dialog, "treeView1").SelectedNode = null;
				Private.Field<Button>(dialog, "button2").PerformClick();
			});
			Assert.Equal("1001库存现金", box.Text);
			main.Close();
		});
	}

	[Fact]
	public void SubjectPicker_SalesExpenseAndCapitalReserveSubAccountsCarryTheirParentsCode()
	{
		TreeView tree = Private.Field<TreeView>(new 对话框_会计科目(), "treeView1");
		// Fixed positions in the dialog's tree; the first assertion confirms which parents they
		// are.
		TreeNode[] parents = new TreeNode[] { tree.Nodes[3].Nodes[1], tree.Nodes[5].Nodes[8] };

		Assert.Equal(new[] { "4002资本公积", "6601销售费用" }, parents.Select(parent => parent.Text));
		foreach (TreeNode parent in parents)
		{
			// Substring(0, 4) takes the parent's code, e.g. 6601 from 6601销售费用, and every child
			// must start with it.
			Assert.All(parent.Nodes.Cast<TreeNode>(), account => Assert.StartsWith(parent.Text.Substring(0, 4), account.Text));
		}
	}
}
