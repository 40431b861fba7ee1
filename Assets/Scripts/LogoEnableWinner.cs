/*
 * Shows the tournament winner's logo. Each frame it finds the one scene object paired with the
 * name in TournamentHomeUI.Winner, turns its renderer on and gives its material the texture cached
 * from TitleSceneUI.LogosTexture. When Animate is set, it also spins that object about Y. A second
 * pass turns off the renderers of the other paired objects, so at most one stays visible. Objects
 * are found with GameObject.Find by name every frame, so all nineteen must exist and be active,
 * and both passes must use the same names.
 */
using UnityEngine;

public class LogoEnableWinner : MonoBehaviour {

	/// <summary>
	/// Copied once in Start; if TitleSceneUI.LogosTexture is reassigned later, this component keeps
	/// showing the old texture.
	/// </summary>
	Texture2D LogosTexture;
	/// <summary>
	/// Holds this object's own rotation while a branch changes the logo's renderer.
	/// </summary>
	Vector3 EulerAngles;
	/// <summary>
	/// Inspector flags: Animate gates spinning, Right wins when both Right and Left are true, and
	/// neither set means no spin even with Animate on.
	/// </summary>
	public bool Animate,Left,Right;

	void Start () {
		// Start runs before this component's first Update, so the texture is cached before any
		// logo receives it.
		LogosTexture=TitleSceneUI.LogosTexture;
	}

	/// <summary>
	/// No early exit: every frame the winner logo is re-enabled and retextured and all others
	/// re-disabled, even when Winner has not changed.
	/// </summary>
	void Update () {

		// String == here is an exact, case-sensitive match; a null or unlisted Winner falls
		// through every branch, so nothing is enabled and the pass below turns all logos off.
		if(TournamentHomeUI.Winner=="AFGHANISTAN")
		{
			// This object's angles are captured here and written back two lines down; the spin
			// further on acts on the logo object, not on this transform.
			EulerAngles=transform.eulerAngles;
			// AFGHANISTAN pairs with AdelaideLogoWinner; Find returns null for a missing or
			// inactive object, and the renderer access then throws, ending this Update before the
			// disable pass.
			GameObject.Find("AdelaideLogoWinner").renderer.enabled=true;
			// Reading renderer.material gives that renderer its own material copy, so the texture
			// change does not touch other objects sharing the asset.
			GameObject.Find("AdelaideLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				// The step is 2.5 degrees per frame, not scaled by Time.deltaTime: at 60 frames
				// per second that is 150 degrees a second, at 30 only 75.
				if(Right==true)
				{
					GameObject.Find("AdelaideLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					// Left turns the same amount the other way; every instance of this component
					// with Animate set turns the same winner logo, so their steps add up.
					GameObject.Find("AdelaideLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="AUSTRALIA")
		{
			// AUSTRALIA pairs with AucklandLogoWinner; each branch repeats these steps and differs
			// only in the object name.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("AucklandLogoWinner").renderer.enabled=true;
			GameObject.Find("AucklandLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("AucklandLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("AucklandLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="BANGLADESH")
		{
			// BANGLADESH pairs with BanglaLogoWinner; the disable pass uses the same name, so
			// renaming the object means editing both places.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("BanglaLogoWinner").renderer.enabled=true;
			GameObject.Find("BanglaLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("BanglaLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("BanglaLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="ENGLAND")
		{
			// ENGLAND pairs with CapeLogoWinner, found again by each Find call rather than cached.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("CapeLogoWinner").renderer.enabled=true;
			GameObject.Find("CapeLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("CapeLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("CapeLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="HONG KONG")
		{
			// HONG KONG pairs with CarribeanLogoWinner, spelled exactly as the scene object must
			// be named.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("CarribeanLogoWinner").renderer.enabled=true;
			GameObject.Find("CarribeanLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("CarribeanLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("CarribeanLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="INDIA")
		{
			// INDIA pairs with CelticLogoWinner; every branch applies the same cached
			// LogosTexture, so winners differ only in which object is shown.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("CelticLogoWinner").renderer.enabled=true;
			GameObject.Find("CelticLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("CelticLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("CelticLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="IRELAND")
		{
			// IRELAND pairs with ColomboLogoWinner; with Animate false the logo keeps whatever
			// angle it last had.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("ColomboLogoWinner").renderer.enabled=true;
			GameObject.Find("ColomboLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("ColomboLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("ColomboLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="NEPAL")
		{
			// NEPAL pairs with DelhiLogoWinner.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("DelhiLogoWinner").renderer.enabled=true;
			GameObject.Find("DelhiLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("DelhiLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("DelhiLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="NETHERLAND")
		{
			// NETHERLAND, without a trailing S, pairs with ChennaiLogoWinner; any other spelling
			// falls through.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("ChennaiLogoWinner").renderer.enabled=true;
			GameObject.Find("ChennaiLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("ChennaiLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("ChennaiLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="NEWZEALAND")
		{
			// NEWZEALAND, written as one word, pairs with HarareLogoWinner.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("HarareLogoWinner").renderer.enabled=true;
			GameObject.Find("HarareLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("HarareLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("HarareLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="PAKISTAN")
		{
			// PAKISTAN pairs with HobartLogoWinner.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("HobartLogoWinner").renderer.enabled=true;
			GameObject.Find("HobartLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("HobartLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("HobartLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="SOUTH AFRICA")
		{
			// SOUTH AFRICA pairs with JobourgLogoWinner.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("JobourgLogoWinner").renderer.enabled=true;
			GameObject.Find("JobourgLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("JobourgLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("JobourgLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="SRI LANKA")
		{
			// SRI LANKA pairs with KarachiLogoWinner.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("KarachiLogoWinner").renderer.enabled=true;
			GameObject.Find("KarachiLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("KarachiLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("KarachiLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="UNITED ARAB EMIRATES")
		{
			// UNITED ARAB EMIRATES, written in full, pairs with KolkataLogoWinner.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("KolkataLogoWinner").renderer.enabled=true;
			GameObject.Find("KolkataLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("KolkataLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("KolkataLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="WEST INDIES")
		{
			// WEST INDIES pairs with LahoreLogoWinner.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("LahoreLogoWinner").renderer.enabled=true;
			GameObject.Find("LahoreLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("LahoreLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("LahoreLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="ZIMBABWE")
		{
			// ZIMBABWE pairs with LondonLogoWinner; it is the last of the sixteen national names.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("LondonLogoWinner").renderer.enabled=true;
			GameObject.Find("LondonLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("LondonLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("LondonLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="MELBOURNE MONSTERS")
		{
			// The three club names follow, starting with MELBOURNE MONSTERS paired with
			// MelbourneLogoWinner.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("MelbourneLogoWinner").renderer.enabled=true;
			GameObject.Find("MelbourneLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("MelbourneLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("MelbourneLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="MUMBAI MAGICIANS")
		{
			// MUMBAI MAGICIANS pairs with MumbaiLogoWinner.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("MumbaiLogoWinner").renderer.enabled=true;
			GameObject.Find("MumbaiLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("MumbaiLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("MumbaiLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}
		else if(TournamentHomeUI.Winner=="SYDNEY STARS")
		{
			// SYDNEY STARS pairs with SydneyLogoWinner; a name matching none of the nineteen
			// branches reaches the disable pass with nothing enabled.
			EulerAngles=transform.eulerAngles;
			GameObject.Find("SydneyLogoWinner").renderer.enabled=true;
			GameObject.Find("SydneyLogoWinner").renderer.material.mainTexture=LogosTexture;
			transform.eulerAngles=EulerAngles;
			
			if(Animate==true)
			{
				if(Right==true)
				{
					GameObject.Find("SydneyLogoWinner").transform.eulerAngles-=new Vector3(0,2.5f,0);
				}
				else if(Left==true)
				{
					GameObject.Find("SydneyLogoWinner").transform.eulerAngles+=new Vector3(0,2.5f,0);
				}
			}
		}

		//Disable the others

		if(TournamentHomeUI.Winner!="AFGHANISTAN")
		{
			// This pass runs after the enabling chain, so the winner's own test is false and its
			// logo stays on. Every other logo is turned off each frame, which also hides one lit
			// under an earlier Winner value.
			GameObject.Find("AdelaideLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="AUSTRALIA")
		{
			GameObject.Find("AucklandLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="BANGLADESH")
		{
			GameObject.Find("BanglaLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="ENGLAND")
		{
			GameObject.Find("CapeLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="HONG KONG")
		{
			// Each name here must match its enabling branch exactly; otherwise the winner could be
			// switched off in the same frame, or an old logo left on.
			GameObject.Find("CarribeanLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="INDIA")
		{
			GameObject.Find("CelticLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="IRELAND")
		{
			GameObject.Find("ColomboLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="NEPAL")
		{
			GameObject.Find("DelhiLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="NETHERLAND")
		{
			GameObject.Find("ChennaiLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="NEWZEALAND")
		{
			// Disabled logos keep their last texture and angle, so a returning winner reappears as
			// it was left.
			GameObject.Find("HarareLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="PAKISTAN")
		{
			GameObject.Find("HobartLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="SOUTH AFRICA")
		{
			GameObject.Find("JobourgLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="SRI LANKA")
		{
			GameObject.Find("KarachiLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="UNITED ARAB EMIRATES")
		{
			// Each of these tests calls Find only when the name differs, so eighteen searches run
			// here per frame.
			GameObject.Find("KolkataLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="WEST INDIES")
		{
			GameObject.Find("LahoreLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="ZIMBABWE")
		{
			GameObject.Find("LondonLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="MELBOURNE MONSTERS")
		{
			GameObject.Find("MelbourneLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="MUMBAI MAGICIANS")
		{
			GameObject.Find("MumbaiLogoWinner").renderer.enabled=false;
		}
		if(TournamentHomeUI.Winner!="SYDNEY STARS")
		{
			// After this last test at most one of the nineteen renderers is enabled.
			GameObject.Find("SydneyLogoWinner").renderer.enabled=false;
		}
	}
}
