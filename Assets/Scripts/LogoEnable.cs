/*
 * Shows one home-team logo object per frame, picked by comparing the static
 * StartScript.HomeTeamName against a fixed list of nineteen team names. Start caches a texture
 * from TitleSceneUI once. Update then turns on the matching object's renderer, gives its material
 * that texture and, if the flags ask for it, turns the object about the Y axis. Later in the same
 * frame it hides the renderers of the other eighteen objects. So the visible logo follows
 * HomeTeamName as soon as it changes, and a name that matches no entry leaves all nineteen hidden.
 */
using UnityEngine;

public class LogoEnable : MonoBehaviour 
{
	/// <summary>
	/// Filled once in Start and handed to whichever logo object matches. Every logo object gets
	/// this same texture, so the team name only chooses which object is shown, not which image it
	/// carries. A later change to TitleSceneUI.LogosTexture is not picked up.
	/// </summary>
	Texture2D LogosTexture;
	
	void Start ()
	{
		// Read in Start rather than in a field initializer, so the static on TitleSceneUI is read
		// when the component starts, not when it is constructed.
		LogosTexture = TitleSceneUI.LogosTexture;	
	}
	
	/// <summary>
	/// Scratch copy of this component's own rotation, held only across the renderer and material
	/// changes in each branch of Update.
	/// </summary>
	Vector3 EulerAngles;
	/// <summary>
	/// With Animate false the matched logo is shown but never rotated, whatever Left and Right
	/// hold.
	/// </summary>
	public bool Animate;
	/// <summary>
	/// Right is tested first, so when both Left and Right are true the logo turns as if only Right
	/// were set.
	/// </summary>
	public bool Left;
	public bool Right;
	
	/// <summary>
	/// Runs every frame with no early exit: up to two GameObject.Find calls for the matched name,
	/// plus eighteen more for the hiding pass.
	/// </summary>
	void Update () 
	{
		// String equality here is exact and case-sensitive, so "India" or a trailing space matches
		// no branch. The names are all distinct, so at most one branch of this chain runs.
		if(StartScript.HomeTeamName == "AFGHANISTAN")
		{
			// The rotation of the object carrying this script is saved before the logo changes and
			// written back right after them, so those changes leave that transform as it was.
			EulerAngles = transform.eulerAngles;
			// The result of GameObject.Find is used without a null check. An active object with
			// this exact name must therefore exist in the scene, or the renderer access throws.
			GameObject.Find("AdelaideLogoHome").renderer.enabled = true;
			// Assigning through renderer.material gives that renderer its own material instance,
			// so only this logo's material gets the texture, not a shared asset.
			GameObject.Find("AdelaideLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;
			
			// Each step below is a fixed 2.5 degrees per frame, not scaled by Time.deltaTime, so
			// the turning speed follows the frame rate: at 60 frames per second it is 150 degrees
			// per second.
			if(Animate)
			{
				if(Right)
				{
					// This reads the current Euler angles, takes 2.5 from Y and writes the result
					// back. For example, Y 10 becomes 7.5. Y 1 becomes -1.5, and Unity reports
					// that as 358.5 on the next read, so the turn wraps smoothly.
					GameObject.Find("AdelaideLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					// The opposite direction: Y 10 becomes 12.5, and 359 becomes 361.5, which
					// Unity reads back as 1.5.
					GameObject.Find("AdelaideLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "AUSTRALIA")
		{
			// Same steps as the first branch; only the team name and the object looked up differ.
			EulerAngles = transform.eulerAngles;
			GameObject.Find("AucklandLogoHome").renderer.enabled = true;
			GameObject.Find("AucklandLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;	
			
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("AucklandLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("AucklandLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "BANGLADESH")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("BanglaLogoHome").renderer.enabled = true;
			GameObject.Find("BanglaLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;
			
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("BanglaLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("BanglaLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "ENGLAND")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("CapeLogoHome").renderer.enabled = true;
			GameObject.Find("CapeLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;
			
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("CapeLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("CapeLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "HONG KONG")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("CarribeanLogoHome").renderer.enabled = true;
			GameObject.Find("CarribeanLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("CarribeanLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("CarribeanLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "INDIA")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("CelticLogoHome").renderer.enabled = true;
			GameObject.Find("CelticLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;	
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("CelticLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("CelticLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "IRELAND")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("ColomboLogoHome").renderer.enabled = true;
			GameObject.Find("ColomboLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("ColomboLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("ColomboLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "NEPAL")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("DelhiLogoHome").renderer.enabled = true;
			GameObject.Find("DelhiLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;	
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("DelhiLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("DelhiLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "NETHERLAND")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("ChennaiLogoHome").renderer.enabled = true;
			GameObject.Find("ChennaiLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;	
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("ChennaiLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("ChennaiLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "NEWZEALAND")
		{
			// The string compared here has no space, so the branch only runs when HomeTeamName
			// matches it exactly in that form.
			EulerAngles = transform.eulerAngles;
			GameObject.Find("HarareLogoHome").renderer.enabled = true;
			GameObject.Find("HarareLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;		
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("HarareLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("HarareLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "PAKISTAN")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("HobartLogoHome").renderer.enabled = true;
			GameObject.Find("HobartLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;		
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("HobartLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("HobartLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "SOUTH AFRICA")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("JobourgLogoHome").renderer.enabled = true;
			GameObject.Find("JobourgLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;	
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("JobourgLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("JobourgLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "SRI LANKA")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("KarachiLogoHome").renderer.enabled = true;
			GameObject.Find("KarachiLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;		
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("KarachiLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("KarachiLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "UNITED ARAB EMIRATES")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("KolkataLogoHome").renderer.enabled = true;
			GameObject.Find("KolkataLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;	
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("KolkataLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("KolkataLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "WEST INDIES")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("LahoreLogoHome").renderer.enabled = true;
			GameObject.Find("LahoreLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;		
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("LahoreLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("LahoreLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "ZIMBABWE")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("LondonLogoHome").renderer.enabled = true;
			GameObject.Find("LondonLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;		
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("LondonLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("LondonLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "MELBOURNE MONSTERS")
		{
			// This branch and the two after it follow the same pattern; each pairs a team name
			// with its own logo object.
			EulerAngles = transform.eulerAngles;
			GameObject.Find("MelbourneLogoHome").renderer.enabled = true;
			GameObject.Find("MelbourneLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;		
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("MelbourneLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("MelbourneLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "MUMBAI MAGICIANS")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("MumbaiLogoHome").renderer.enabled = true;
			GameObject.Find("MumbaiLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;	
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("MumbaiLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("MumbaiLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		else if(StartScript.HomeTeamName == "SYDNEY STARS")
		{
			EulerAngles = transform.eulerAngles;
			GameObject.Find("SydneyLogoHome").renderer.enabled = true;
			GameObject.Find("SydneyLogoHome").renderer.material.mainTexture = LogosTexture;
			transform.eulerAngles = EulerAngles;		
			
			if(Animate)
			{
				if(Right)
				{
					GameObject.Find("SydneyLogoHome").transform.eulerAngles -= new Vector3(0f,2.5f,0f);
				}
				else if(Left)
				{
					GameObject.Find("SydneyLogoHome").transform.eulerAngles += new Vector3(0f,2.5f,0f);
				}
			}
		}
		
		
		
		
		// Hiding pass: each logo whose team name does not match is disabled. It runs after the
		// showing chain, so the matched logo, which each test here skips, stays visible. Every
		// other logo is switched off again every frame.
		if(StartScript.HomeTeamName != "AFGHANISTAN")
		{
			// As in the branches above, the lookup must find an active object or this line throws.
			// So all nineteen logo objects must be present and active each frame, not just the one
			// being shown.
			GameObject.Find("AdelaideLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "AUSTRALIA")
		{
			GameObject.Find("AucklandLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "BANGLADESH")
		{
			GameObject.Find("BanglaLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "ENGLAND")
		{
			GameObject.Find("CapeLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "HONG KONG")
		{
			GameObject.Find("CarribeanLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "INDIA")
		{
			GameObject.Find("CelticLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "IRELAND")
		{
			GameObject.Find("ColomboLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "NEPAL")
		{
			GameObject.Find("DelhiLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "NETHERLAND")
		{
			GameObject.Find("ChennaiLogoHome").renderer.enabled = false;
		}
		
		// Must use exactly the same string as the matching branch above. If the two differ, that
		// team's logo is shown and then hidden again in the same frame.
		if(StartScript.HomeTeamName != "NEWZEALAND")
		{
			GameObject.Find("HarareLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "PAKISTAN")
		{
			GameObject.Find("HobartLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "SOUTH AFRICA")
		{
			GameObject.Find("JobourgLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "SRI LANKA")
		{
			GameObject.Find("KarachiLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "UNITED ARAB EMIRATES")
		{
			GameObject.Find("KolkataLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "WEST INDIES")
		{
			GameObject.Find("LahoreLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "ZIMBABWE")
		{
			GameObject.Find("LondonLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "MELBOURNE MONSTERS")
		{
			GameObject.Find("MelbourneLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "MUMBAI MAGICIANS")
		{
			GameObject.Find("MumbaiLogoHome").renderer.enabled = false;
		}
		
		if(StartScript.HomeTeamName != "SYDNEY STARS")
		{
			// Last of the nineteen checks. A new team needs both a branch in the chain above and a
			// matching check here, or its logo never hides, or stays hidden.
			GameObject.Find("SydneyLogoHome").renderer.enabled = false;
		}
	}
}
