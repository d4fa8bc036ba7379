/*
 * Switches between a level-select container and a game container, showing level select on Start.
 * It also steps levelIndex left or right, wrapping between 0 and maxIndex and keeping the previous
 * value in prevIndex.
 */
using UnityEngine;

public class StarSelect : MonoBehaviour
{
	public static StarSelect Instance;

	public GameObject levelSelectContainer;
	public GameObject gameContainer;

	public GameObject[] gameLevels;
	public GameObject activeLevel;

	public int levelIndex;
	public int maxIndex;
	public int prevIndex;
	public int pointIndex;

	//-------------------
	// MonoBehaviors
	//-------------------
	void Awake()
	{
		Instance = this; 
	}

	void Start()
	{
		ShowLevelSelect();
	}

	void Update()
	{
	}

	public void SwitchRight()
	{			
		prevIndex = levelIndex;

		// Wraparound example: with maxIndex 3, SwitchRight from 3 gives 0, and SwitchLeft from 0
		// gives 3.
		if(levelIndex == maxIndex)
		{
			levelIndex = 0;						
		}
		else
		{
			levelIndex++;
		}		
	}

	public void SwitchLeft()
	{
		prevIndex = levelIndex;

		if(levelIndex == 0)
		{
			levelIndex = maxIndex;						
		}
		else
		{
			levelIndex--;
		}
	}

	public void ShowLevelSelect()
	{				
		levelSelectContainer.SetActive(true);
		gameContainer.SetActive(false);
	}
	
	public void CloseLevelSelect()
	{
		levelSelectContainer.SetActive(false);
		gameContainer.SetActive(true);

	}

	public void LoadLevel()
	{
		CloseLevelSelect();
	}	
}
