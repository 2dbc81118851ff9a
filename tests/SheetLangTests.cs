/*
 * Checks a freshly initialised SheetLang through reflection, enumeration and a repeated Init; each
 * test builds its own sheet via Loaded, so no state is shared between tests.
 */
using System.Collections;
using System.Linq;
using DataTypes;
using Xunit;

public class SheetLangTests
{
	static SheetLang Loaded()
	{
		var sheet = new SheetLang();
		sheet.Init();
		return sheet;
	}

	[Fact]
	public void NamedGettersGiveTheRowWithTheirOwnId()
	{
		var sheet = Loaded();
		// Every public property typed Lang counts as a named getter; 284 of them must each return
		// the row whose id equals the property name, with all five texts non-null.
		var getters = typeof(SheetLang).GetProperties().Where(p => p.PropertyType == typeof(Lang)).ToList();
		Assert.Equal(284, getters.Count);
		foreach (var getter in getters)
		{
			var row = (Lang)getter.GetValue(sheet);
			Assert.Equal(getter.Name, row.id);
			Assert.All(new[] { row.value, row.en, row.fr, row.de, row.nl }, Assert.NotNull);
		}
		var frog = sheet.ho11_frog;
		Assert.Equal(new[] { "Лягушка", "Frog", "Grenouille", "Frosch", "Kikker" },
			new[] { frog.value, frog.en, frog.fr, frog.de, frog.nl });
	}

	[Fact]
	public void ForeachWalksAllRows()
	{
		var rows = Loaded().Cast<Lang>().ToList();
		Assert.Equal(1067, rows.Count);
		Assert.Equal("play", rows[0].id);
		Assert.Equal("Jouer", rows.Single(r => r.id == "play").fr);
		Assert.Equal("Pile", rows.Single(r => r.id == "ho4_battery").fr);
		Assert.Equal("ho14_yogasymbol", rows[1066].id);
	}

	[Fact]
	public void InitAgainBuildsNewRows()
	{
		var sheet = Loaded();
		var before = sheet.ho11_frog;
		sheet.Init();
		Assert.NotSame(before, sheet.ho11_frog);
		Assert.Equal("ho11_frog", sheet.ho11_frog.id);
	}

	[Fact]
	public void ResetWalksTheRowsAgain()
	{
		IEnumerator walk = Loaded().GetEnumerator();
		while (walk.MoveNext()) { }
		// After a full walk, Reset must rewind so the first row, play, comes out again.
		walk.Reset();
		Assert.True(walk.MoveNext());
		Assert.Equal("play", ((Lang)walk.Current).id);
	}
}
