/*
 * Tests the printable list view on its own: small score lists are bound from hand-built tables to
 * check the column mapping and the single total row, and printing a long list runs through a
 * preview controller after the private page layout is set by reflection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using VALLEMEX.Common;
using Xunit;

public class PrintAbleListViewTests
{
	static PrintAbleListView ScoreList()
	{
		PrintAbleListView list = new PrintAbleListView();
		list.Columns.Add("题号", 150);
		// The Tag names the table column that fills this list column; the first list column takes
		// the table's first column.
		list.Columns.Add("得分", 150).Tag = "tscore";
		return list;
	}

	static DataTable Scores(params string[] scores)
	{
		DataTable dt = new DataTable();
		dt.Columns.Add("tno");
		dt.Columns.Add("tscore");
		for (int i = 0; i < scores.Length; i++)
		{
			dt.Rows.Add((i + 1).ToString(), scores[i]);
		}
		return dt;
	}

	[Fact]
	public void TotalRow_SumsTheNamedColumns_UnderTheLabel_Once()
	{
		PrintAbleListView list = ScoreList();
		// Worked total: 4 + 2.5 = 6.5; the empty and non-numeric values add nothing.
		DataTable dt = Scores("4", "2.5", "", "x");

		list.BindDataTable(dt, new string[] { "tno", "tscore" });
		// Binding again must replace the items, leaving four rows and one total rather than a
		// second set.
		list.BindDataTable(dt, new string[] { "tno", "tscore" });

		Assert.Equal(5, list.Items.Count);
		Assert.Equal("合 计", list.Items[4].Text);
		Assert.Equal("6.5", list.Items[4].SubItems[1].Text);
	}

	[Fact]
	public void TotalRow_NoneOnAnEmptyTable()
	{
		PrintAbleListView list = ScoreList();

		list.BindDataTable(Scores(), new string[] { "tno", "tscore" });

		Assert.Empty(list.Items);
	}

	[Fact]
	public void Binding_FirstColumnFromTheTable_OthersFromTheirTag_IdIntoTag()
	{
		PrintAbleListView list = new PrintAbleListView();
		list.Columns.Add("科目");
		list.Columns.Add("余额").Tag = "yue";
		DataTable dt = new DataTable();
		dt.Columns.Add("mingcheng");
		dt.Columns.Add("ID");
		dt.Columns.Add("yue");
		dt.Rows.Add("1001库存现金", "7", "5850");

		list.BindDataTable(dt);

		Assert.Equal("1001库存现金", list.Items[0].Text);
		Assert.Equal("5850", list.Items[0].SubItems[1].Text);
		Assert.Equal("7", list.Items[0].Tag);
	}

	[Fact]
	public void Print_LongListRunsOverSeveralPages_PrintingEveryRow()
	{
		PrintAbleListView list = ScoreList();
		string[] scores = new string[200];
		for (int i = 0; i < scores.Length; i++)
		{
			scores[i] = "4";
		}
		// A third, zero-width column bound to tscore; the row counts below must hold with it
		// present.
		list.Columns.Add("隐藏", 0).Tag = "tscore";
		list.BindDataTable(Scores(scores), new string[] { "tno", "tscore" });
		// The layout that the print menu works out from an A4 page, as its dialog would leave it.
		Private.SetField(list, "m_nPrintHeight", 969);
		Private.SetField(list, "m_oHeaderRect", new Rectangle(100, 100, 300, 22));
		Private.SetField(list, "m_oBodyRect", new Rectangle(100, 124, 300, 911));
		Private.SetField(list, "m_oTailRect", new Rectangle(100, 1039, 300, 30));
		PrintDocument doc = Private.Field<PrintDocument>(list, "m_oPrintDoc");
		PreviewPrintController preview = new PreviewPrintController();
		doc.PrintController = preview;
		int firstPageRows = -1;
		doc.PrintPage += delegate
		{
			if (firstPageRows < 0)
			{
				// Read on the first page event, the field gives how many items the first page
				// took.
				firstPageRows = Private.Field<int>(list, "m_nCurPrintItem");
			}
		};

		doc.Print();

		int pages = preview.GetPreviewPageInfo().Length;
		// Wide bounds, since rows per page depend on the body font's height.
		Assert.InRange(pages, 3, 10);
		// As many rows as the page count was worked out with: the body less the column header row.
		int row = list.BodyFont.Height;
		// E.g. with a 12-pixel font: (911 − 12) / 12 = 74 rows on the first page.
		Assert.Equal((911 - row) / row, firstPageRows);
		// 200 score rows plus the total row make 201 items, all printed.
		Assert.Equal(201, Private.Field<int>(list, "m_nCurPrintItem"));
		// The page counter ends one past the last page printed.
		Assert.Equal(pages + 1, Private.Field<int>(list, "m_nFromPage"));
	}
}
