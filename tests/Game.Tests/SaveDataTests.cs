/*
 * Checks that SaveManager keeps values in separate groups, writes them encoded, and reads them
 * back by type. Each test uses its own throwaway folder, which GAME_DATA_PATH points at.
 * secureSave puts a value into the current group, saveExec writes that group's .sav file, and the
 * typed secureLoad calls read it back. Pointing the path at an empty folder and back makes the
 * next loads come from the written file, so both tests can tell memory apart from disk.
 */
using System;
using System.IO;
using Xunit;

namespace Game.Tests
{
	public class SaveDataTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so the GUID gives every test its own folder.
		/// </summary>
		readonly string _Path = Path.Combine(Path.GetTempPath(), "game-save-" + Guid.NewGuid().ToString("N"));

		public SaveDataTests()
		{
			// This has to be set before any SaveManager call so that the group files are written
			// here.
			Environment.SetEnvironmentVariable("GAME_DATA_PATH", _Path);
		}

		public void Dispose()
		{
			Directory.Delete(_Path, true);
		}

		[Fact]
		public void EveryTypeRoundTripsEncryptedThroughItsGroupFile()
		{
			SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
			SaveManager.secureSave("name", "ストロベリーサイダー");
			SaveManager.secureSave("count", 3);
			SaveManager.secureSave("total", 5000000000L);
			SaveManager.secureSave("rate", 1.5f);
			SaveManager.secureSave("owned", true);
			SaveManager.secureSave("empty", "");
			SaveManager.saveExec();
			// The raw file must show neither the key "count" nor the stored text, so both keys and
			// values are written encoded.
			var text = File.ReadAllText(Path.Combine(_Path, "SgItem.sav"));
			Assert.DoesNotContain("count", text);
			Assert.DoesNotContain("ストロベリー", text);
			// A fresh data path reloads the group from its file.
			Environment.SetEnvironmentVariable("GAME_DATA_PATH", _Path + "-other");
			// Under the empty path the name reads as "", which shows the values held in memory
			// were dropped.
			Assert.Equal("", SaveManager.secureLoadString("name"));
			Environment.SetEnvironmentVariable("GAME_DATA_PATH", _Path);
			Assert.Equal("ストロベリーサイダー", SaveManager.secureLoadString("name"));
			Assert.Equal(3, SaveManager.secureLoadInt("count"));
			Assert.Equal(5000000000L, SaveManager.secureLoadLong("total"));
			Assert.Equal(1.5f, SaveManager.secureLoadFloat("rate"));
			Assert.True(SaveManager.secureLoadBool("owned"));
			// A saved empty string counts as absent, so the default "def" comes back instead of
			// "".
			Assert.Equal("def", SaveManager.secureLoadString("empty", "def"));
			// A missing key gives the default; a value that does not parse gives it too.
			Assert.Equal(7, SaveManager.secureLoadInt("missing", 7));
			Assert.Null(SaveManager.secureLoadString("missing", null));
			// "name" holds text that is not a number, so the int load falls back to 9.
			Assert.Equal(9, SaveManager.secureLoadInt("name", 9));
			// Groups are separate.
			SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
			// SG_COMMON has its own store, so the name saved in SG_ITEM is not visible here.
			Assert.Equal("", SaveManager.secureLoadString("name"));
			Directory.Delete(_Path + "-other", true);
		}

		[Fact]
		public void SaveExecCommitsOnlyTheCurrentGroupAndClearEmptiesOne()
		{
			SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
			SaveManager.secureSave("ID", "player");
			SaveManager.saveExec();
			// This change stays in memory only, because the next saveExec runs while SG_CHARABOX
			// is current.
			SaveManager.secureSave("ID", "changed");
			SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
			SaveManager.secureSave("charaClassNames", "Chara00001");
			SaveManager.saveExec();
			Assert.True(File.Exists(Path.Combine(_Path, "SgCharabox.sav")));
			Environment.SetEnvironmentVariable("GAME_DATA_PATH", _Path + "-other");
			SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
			// This load only forces the reload, and its result is ignored.
			SaveManager.secureLoadString("ID");
			Environment.SetEnvironmentVariable("GAME_DATA_PATH", _Path);
			Assert.Equal("player", SaveManager.secureLoadString("ID"));
			// clearSaveData deletes the group's file and empties its loaded values.
			SaveManager.clearSaveData(SaveManager.SG_CHARABOX);
			Assert.False(File.Exists(Path.Combine(_Path, "SgCharabox.sav")));
			Assert.Equal("", SaveManager.secureLoadString("charaClassNames"));
			SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
			// Clearing one group leaves SG_COMMON's committed "player" in place.
			Assert.Equal("player", SaveManager.secureLoadString("ID"));
			Directory.Delete(_Path + "-other", true);
		}
	}
}
