/*
 * Opens the configured andoidURL through Application.OpenURL whenever this object receives an
 * OnClick message.
 */
using UnityEngine;

public class StarOpenUrl : MonoBehaviour
{
	
	public string andoidURL;

	//-------------------
	// MonoBehaviors
	//-------------------
	void Awake()
	{
	}

	void OnClick()
	{
		Application.OpenURL(andoidURL);
	}	
}
