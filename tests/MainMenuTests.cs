using UnityEngine;
using Xunit;

/// <summary>
/// The world-one main menu, run as the example runs it.
/// </summary>
public class MainMenuTests : GameTest
{
	private static MenuScene OpenMenu(params string[] progress)
	{
		MenuScene.LoadProgress(progress);
		MenuScene scene = MenuScene.Build();
		EngineHost.RunFrames(3f);
		return scene;
	}

	[Fact]
	public void OpeningShowsEachUnlockedLevelsStarsAndPoints()
	{
		GameControllerMainMenu menu = OpenMenu("2:2500:0.6").mainMenu;
		Assert.True(Variables.mainMenuOn);
		Assert.False(Variables.settingsOn);
		Assert.Equal("Points to next star: 500", menu.pointsToNextStarText[0].text);
		Assert.Equal(0.6f, menu.mainMenuStarsInLevel[0].fillAmount);
		Assert.True(menu.mainMenuLevelOneBigStars[0].transform.GetChild(1).gameObject.activeSelf);
		Assert.False(menu.mainMenuLevelOneBigStars[0].transform.GetChild(2).gameObject.activeSelf);
		Assert.Equal("2/5", menu.numberOfStars[0].text);
		Assert.Equal("", menu.pointsToNextStarText[1].text);
	}
}
