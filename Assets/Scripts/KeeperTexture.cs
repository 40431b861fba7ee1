/*
 * Dresses the keeper in the away team's batsman kit once at scene start, by matching
 * StartScript.AwayTeamName against fixed names and copying the matching texture from TitleSceneUI.
 */
using UnityEngine;

public class KeeperTexture : MonoBehaviour {

	void Start () {
	
		// The comparison is exact and case-sensitive; an unlisted or null name matches nothing and
		// leaves the material's current texture.
		if(StartScript.AwayTeamName=="AFGHANISTAN")
		{
			// Reading renderer.material gives this renderer its own material copy, so only this
			// model changes.
			renderer.material.mainTexture=TitleSceneUI.AfghanistanBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="AUSTRALIA")
		{
			renderer.material.mainTexture=TitleSceneUI.AustraliaBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="BANGLADESH")
		{
			renderer.material.mainTexture=TitleSceneUI.BangladeshBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="ENGLAND")
		{
			renderer.material.mainTexture=TitleSceneUI.EnglandBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="HONG KONG")
		{
			renderer.material.mainTexture=TitleSceneUI.HongKongBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="INDIA")
		{
			renderer.material.mainTexture=TitleSceneUI.IndiaBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="IRELAND")
		{
			renderer.material.mainTexture=TitleSceneUI.IrelandBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="NEPAL")
		{
			renderer.material.mainTexture=TitleSceneUI.NepalBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="NETHERLAND")
		{
			renderer.material.mainTexture=TitleSceneUI.NetherlandBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="NEWZEALAND")
		{
			renderer.material.mainTexture=TitleSceneUI.NewzealandBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="PAKISTAN")
		{
			renderer.material.mainTexture=TitleSceneUI.PakistanBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="SOUTH AFRICA")
		{
			renderer.material.mainTexture=TitleSceneUI.SouthAfricaBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="SRI LANKA")
		{
			renderer.material.mainTexture=TitleSceneUI.SriLankaBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="UNITED ARAB EMIRATES")
		{
			renderer.material.mainTexture=TitleSceneUI.UAEBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="WEST INDIES")
		{
			renderer.material.mainTexture=TitleSceneUI.WestIndiesBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="ZIMBABWE")
		{
			// The three club names after this branch are matched but assign nothing, so those
			// teams keep the default texture.
			renderer.material.mainTexture=TitleSceneUI.ZimbabweBatsmanKit;
		}
		else if(StartScript.AwayTeamName=="MELBOURNE MONSTERS")
		{
			
		}
		else if(StartScript.AwayTeamName=="MUMBAI MAGICIANS")
		{
			
		}
		else if(StartScript.AwayTeamName=="SYDNEY STARS")
		{
			
		}
	}
	
	/// <summary>
	/// Update is empty; the texture is set only once, so a later change to AwayTeamName is not
	/// shown.
	/// </summary>
	void Update () {

	}
}
