/*
 * Checks that SheetScenes gives the same twenty rows through named getters, the int indexer,
 * ToArray and foreach, in the sequence held by order, and covers id lookup, Random and running
 * Init again; each test loads a fresh sheet.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DataTypes;
using Xunit;

public class SheetScenesTests
{
	/// <summary>
	/// Expected table order: fifteen ho scenes, then five puzzles, twenty ids in all.
	/// </summary>
	static readonly string[] order = {
		"ho1", "ho2", "ho3", "ho4", "ho5", "ho6", "ho7", "ho8", "ho9", "ho10",
		"ho11", "ho12", "ho13", "ho14", "ho15", "puzzle_1", "puzzle_2", "puzzle_3", "puzzle_4", "puzzle_5" };

	static SheetScenes Loaded()
	{
		var sheet = new SheetScenes();
		sheet.Init();
		return sheet;
	}

	[Fact]
	public void GettersIndexerAndArrayGiveTheRowsInTableOrder()
	{
		var sheet = Loaded();
		var named = new[] {
			sheet.ho1, sheet.ho2, sheet.ho3, sheet.ho4, sheet.ho5, sheet.ho6, sheet.ho7, sheet.ho8, sheet.ho9, sheet.ho10,
			sheet.ho11, sheet.ho12, sheet.ho13, sheet.ho14, sheet.ho15,
			sheet.puzzle_1, sheet.puzzle_2, sheet.puzzle_3, sheet.puzzle_4, sheet.puzzle_5 };
		Assert.Equal(20, sheet.Length);
		Assert.Equal(order, named.Select(r => r.id));
		// Indexes 0 through Length - 1 must yield the same rows, in the same order, as the named
		// getters.
		Assert.Equal(named, Enumerable.Range(0, sheet.Length).Select(i => sheet[i]));
		Assert.Equal(named, sheet.ToArray());
		Assert.Equal(1, sheet.ho2.unlock);
		Assert.Equal(0, sheet.ho15.type);
		Assert.Equal(1, sheet.puzzle_1.type);
	}

	[Fact]
	public void IdLookupFindsTheRow()
	{
		var sheet = Loaded();
		Assert.Same(sheet.ho9, sheet["ho9"]);
		Assert.Equal(3, sheet["ho9"].unlock);
		Assert.True(sheet.ContainsKey("puzzle_3"));
	}

	[Fact]
	public void UnknownIdGivesNullAndIsNotContained()
	{
		var sheet = Loaded();
		// An id outside the table, such as ho16, makes the string indexer return null rather than
		// throw.
		Assert.Null(sheet["ho16"]);
		Assert.False(sheet.ContainsKey("ho16"));
	}

	[Fact]
	public void ForeachWalksAllRowsInTableOrder()
	{
		var ids = new List<string>();
		foreach (Scenes row in Loaded())
			ids.Add(row.id);
		Assert.Equal(order, ids);
	}

	[Fact]
	public void RandomGivesARowOfTheTable()
	{
		var sheet = Loaded();
		// Two hundred draws must each land on a row of the table; this checks membership, not how
		// evenly rows are picked.
		for (int i = 0; i < 200; ++i)
			Assert.Contains(sheet.Random(), sheet.ToArray());
	}

	[Fact]
	public void InitAgainBuildsNewRows()
	{
		var sheet = Loaded();
		var before = sheet.ho1;
		sheet.Init();
		Assert.NotSame(before, sheet.ho1);
		Assert.Equal("ho1", sheet.ho1.id);
	}

	[Fact]
	public void ResetWalksTheRowsAgain()
	{
		IEnumerator walk = Loaded().GetEnumerator();
		while (walk.MoveNext()) { }
		walk.Reset();
		Assert.True(walk.MoveNext());
		Assert.Equal("ho1", ((Scenes)walk.Current).id);
	}
}
