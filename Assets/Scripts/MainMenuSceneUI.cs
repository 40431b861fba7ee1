/*
 * A Unity main-menu behaviour that dresses the menu objects with textures held in static fields of
 * TitleSceneUI, shows a rating prompt, and on first run writes a default squad file to
 * Application.persistentDataPath. Each frame, Update enlarges whichever controller button matches
 * StartScript.ControllerType. On a click it raycasts from the main camera and acts on the name of
 * the collider hit: it hides the prompt, flips CurrentPage, sets the controller type, or picks a
 * scene to load depending on whether a save file exists. The static LoadSquad reads that squad
 * file back and fills the StartScript home and away player arrays, choosing each team by its
 * position in the file. The static filepath is shared by Start, the click handlers and LoadSquad,
 * and each of them sets it before use.
 */
using UnityEngine;
using System.IO;
using System.Xml;

public class MainMenuSceneUI : MonoBehaviour {
	
	/// <summary>
	/// Shared by every call to LoadSquad; each Load replaces whatever document it held before.
	/// </summary>
	public static XmlDocument xmlDoc = new XmlDocument();
	/// <summary>
	/// Reassigned by Start, by three of the play buttons and by LoadSquad, so its value depends on
	/// which of them ran last.
	/// </summary>
	static string filepath = string.Empty;

	/// <summary>
	/// Only the two arrow clicks in Update change this. Each arrow acts only from its own page, so
	/// the value stays 1 or 2.
	/// </summary>
	public static int CurrentPage = 1;

	// Use this for initialization
	void Start () {

		//RateBox
		GameObject.Find("RateBox").renderer.material.mainTexture = TitleSceneUI.RateTexture;
		// The rate box gets a visible scale again here because its close and store clicks shrink
		// it to zero.
		GameObject.Find("RateBox").transform.localScale = new Vector3 (1.525245f,2.542075f,1);
		GameObject.Find("RateBoxClose").renderer.material.mainTexture = TitleSceneUI.RateClose;
		
		// The prompt is shown on every start of this scene; hiding it in Update lasts only until
		// the scene loads again.
		GameObject.Find("RateBox").renderer.enabled = true;
		GameObject.Find("RateBoxClose").renderer.enabled = true;
		
		
		// Every texture below comes from a static field on TitleSceneUI, so those fields must
		// already hold textures when this scene starts. GameObject.Find returns null for a missing
		// name, and the renderer access would then throw.
		GameObject.Find("PlayFriendlyButton").renderer.material.mainTexture = TitleSceneUI.PlayFriendlyButton;
		GameObject.Find("PlayAsiaCup2014Button").renderer.material.mainTexture = TitleSceneUI.PlayAsiaCup2014Button;
		GameObject.Find("PlayWT202014Button").renderer.material.mainTexture = TitleSceneUI.PlayWorldT202014Button;

		GameObject.Find("TrophiesWonButton").renderer.material.mainTexture = TitleSceneUI.TrophiesWonButton;
		GameObject.Find("ExitButton").renderer.material.mainTexture = TitleSceneUI.ExitButton;

		GameObject.Find("Page1RightArrow").renderer.material.mainTexture = TitleSceneUI.RightArrow;
		GameObject.Find("Page2LeftArrow").renderer.material.mainTexture = TitleSceneUI.LeftArrow;
		GameObject.Find("ChooseController").renderer.material.mainTexture = TitleSceneUI.ChooseController;
		GameObject.Find("IndianT20Button").renderer.material.mainTexture = TitleSceneUI.IndianT20;
		GameObject.Find("JoystickButton").renderer.material.mainTexture = TitleSceneUI.JoystickButton;
		GameObject.Find("DirectionButtonsButton").renderer.material.mainTexture = TitleSceneUI.DirectionButtonsButton;
		
		// The squad file is written only when it is absent. A device that already has the file
		// keeps its old contents, so changes to CreateSquad reach only fresh installs or devices
		// where the file was deleted.
		filepath = Application.persistentDataPath + "/Squad.xml";
		if(File.Exists(filepath)){
			
		}
		else if(!File.Exists(filepath))
		{
			
			// Runs synchronously inside Start, so the file exists before any later LoadSquad call
			// in this session.
			CreateSquad();
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame. The chosen controller's button gets the larger scale and the other
		// gets the default one. If ControllerType holds neither string, both buttons keep their
		// last scale.
		if(StartScript.ControllerType == "Joystick"){
			GameObject.Find("JoystickButton").transform.localScale = new Vector3 (1.15f,1.5f,0.25f);
			
			GameObject.Find("DirectionButtonsButton").transform.localScale = new Vector3 (1,1,0.18f);
		}
		else if(StartScript.ControllerType == "DirectionButtons"){
			GameObject.Find("DirectionButtonsButton").transform.localScale = new Vector3 (1.15f,1.5f,0.25f);
			
			GameObject.Find("JoystickButton").transform.localScale = new Vector3 (1,1,0.18f);
		}
		
		
		// GetMouseButtonDown is true only on the frame the primary button goes down, so holding
		// the button does not repeat an action.
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit;
			// Needs a camera tagged MainCamera; Camera.main is null without one.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			// Only the nearest collider along the ray is tested, and the else-if chain runs at
			// most one action per click. A name that matches no branch does nothing.
			if(Physics.Raycast(ray,out hit))
			{
				if(hit.collider.name == "RateBoxClose"){
					
					// The box is hidden three ways: zero scale, disabled renderers and disabled
					// colliders. With the colliders off, later clicks are no longer caught by the
					// prompt's buttons and reach the objects behind them.
					GameObject.Find("RateBox").transform.localScale = new Vector3 (0,0,0);
					GameObject.Find("RateBox").renderer.enabled = false;
					GameObject.Find("RateBoxClose").renderer.enabled = false;
					GameObject.Find("RateBoxClose").GetComponent<BoxCollider>().enabled = false;
					GameObject.Find("RateStoreListing").GetComponent<BoxCollider>().enabled = false;
					
					
				}
				else if(hit.collider.name == "RateStoreListing"){
					// Hides the prompt exactly as the close branch does, then hands the store
					// listing to the platform to open.
					GameObject.Find("RateBox").transform.localScale = new Vector3 (0,0,0);
					GameObject.Find("RateBox").renderer.enabled = false;
					GameObject.Find("RateBoxClose").renderer.enabled = false;
					GameObject.Find("RateBoxClose").GetComponent<BoxCollider>().enabled = false;
					GameObject.Find("RateStoreListing").GetComponent<BoxCollider>().enabled = false;
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.app");
				}
				else if(hit.collider.name == "Page1RightArrow"){
					// Moving to page 2 works only from page 1, so a repeated click leaves the
					// value unchanged.
					if(CurrentPage == 1){
						CurrentPage = 2;
					}
				}
				else if(hit.collider.name == "Page2LeftArrow"){
					if(CurrentPage == 2){
						CurrentPage = 1;
					}
				}
				else if(hit.collider.name == "JoystickButton"){
					// Update reads this value on the next frame to rescale the two controller
					// buttons.
					StartScript.ControllerType = "Joystick";
				}
				else if(hit.collider.name == "DirectionButtonsButton"){
					StartScript.ControllerType = "DirectionButtons";
				}
				else if(hit.collider.name == "PlayFriendlyButton"){
					// A friendly save file sends the player to NewOrLoad to choose. Without one,
					// the game goes straight to MatchSettingsScene.
					filepath = Application.persistentDataPath + "/FriendlyMatchSave.xml";
					// TournamentName is set before the scene switch so the next scene can read
					// which mode was picked.
					StartScript.TournamentName = "FRIENDLY MATCH";
					if(!File.Exists(filepath))
					{
						Application.LoadLevel("MatchSettingsScene");
					}
					else if(File.Exists(filepath))
					{
						Application.LoadLevel("NewOrLoad");
					}
				}
				else if(hit.collider.name == "PlayAsiaCup2014Button"){
					// With an Asia Cup save, TournamentHomeUI.LoadAsiaCup runs first and then
					// TournamentHome is loaded. With no save, team selection starts a new
					// tournament.
					filepath = Application.persistentDataPath + "/AsiaCupTourSave.xml";
					StartScript.TournamentName = "ASIA CUP 2014";
					if(!File.Exists(filepath))
					{
						Application.LoadLevel("TournamentTeamSelection");
					}
					else if(File.Exists(filepath))
					{
						TournamentHomeUI.LoadAsiaCup();
						Application.LoadLevel("TournamentHome");
					}
				}
				else if(hit.collider.name == "PlayWT202014Button"){
					// Same flow as the Asia Cup branch, but it uses the World T20 save file and
					// TournamentHomeUI.LoadWT20.
					StartScript.TournamentName = "WORLD T20 2014";
					filepath = Application.persistentDataPath + "/WT20TourSave.xml";
					if(!File.Exists(filepath))
					{
						Application.LoadLevel("TournamentTeamSelection");
					}
					else if(File.Exists(filepath))
					{
						TournamentHomeUI.LoadWT20();
						Application.LoadLevel("TournamentHome");
					}
				}
				else if(hit.collider.name == "ChallengesButton"){
					// No save file is checked for challenges; ChallengesHome always loads.
					StartScript.TournamentName = "CHALLENGES";
					Application.LoadLevel("ChallengesHome");
				}
				else if(hit.collider.name == "TrophiesWonButton"){
					Application.LoadLevel("TrophiesWon");
				}
				else if(hit.collider.name == "ExitButton"){
					// Application.Quit has no effect when running inside the Unity editor.
					Application.Quit();
				}
			}
		}
	}
	
	/// <summary>
	/// Writes one Player element whose children are always in the order FirstName, BattingType,
	/// BowlingType. LoadSquad reads them back by position 0, 1 and 2, so this order must not
	/// change. The values are written verbatim with no escaping, so they must not contain markup
	/// characters such as &lt; or &amp;.
	/// </summary>
	static void WritePlayer(StreamWriter writer, string name, string batting, string bowling){
		writer.WriteLine("<Player>");
		writer.WriteLine("<FirstName>" + name + "</FirstName>");
		writer.WriteLine("<BattingType>" + batting + "</BattingType>");
		writer.WriteLine("<BowlingType>" + bowling + "</BowlingType>");
		writer.WriteLine("</Player>");
	}
	
	/// <summary>
	/// Creates or overwrites Squad.xml. The file has one Teams root holding 16 team elements, each
	/// with a single Players child of 15 Player entries. The order of the teams is a contract:
	/// LoadSquad picks a team by index, from AFGHANISTAN at 0 to ZIMBABWE at 15. Reordering,
	/// inserting or removing a block here shifts every index used there.
	/// </summary>
	void CreateSquad(){
		StreamWriter writer = new StreamWriter(Application.persistentDataPath + "/Squad.xml");
		writer.WriteLine("<Teams>");
		
		//AFGHANISTAN
		writer.WriteLine("<AFGHANISTAN>");
		// LoadSquad takes the first child of each team element as its Players list, so nothing may
		// be written before this line inside a team element.
		writer.WriteLine("<Players>");
		// Batting is written as LEFT or RIGHT, and bowling as one of the short codes or NONE. The
		// strings are stored as given and copied as they are into the StartScript arrays.
		WritePlayer(writer, "MOHAMMAD SHAHZAD", "RIGHT", "NONE");
		WritePlayer(writer, "KARIM SADIQ", "RIGHT", "ROS");
		WritePlayer(writer, "NAJIBULLAH ZADRAN", "LEFT", "ROS");
		WritePlayer(writer, "NAWROZ MANGAL", "RIGHT", "ROS");
		WritePlayer(writer, "SHAFIQULLAH", "RIGHT", "ROS");
		WritePlayer(writer, "MOHAMMAD NABI", "RIGHT", "ROS");
		WritePlayer(writer, "ASGHAR STANIKZAI", "RIGHT", "ROS");
		WritePlayer(writer, "SAMIULLAH SHENWARI", "RIGHT", "ROS");
		WritePlayer(writer, "MIRWAIS ASHRAF", "RIGHT", "ROS");
		WritePlayer(writer, "DAWLAT ZADRAN", "RIGHT", "RF");
		WritePlayer(writer, "SHAPOOR ZADRAN", "LEFT", "LF");
		WritePlayer(writer, "GULBADIN NAIB", "RIGHT", "RM");
		WritePlayer(writer, "AFTAB ALAM", "LEFT", "RF");
		WritePlayer(writer, "HAMZA HOTAK", "RIGHT", "LOS");
		WritePlayer(writer, "NAJEEB TARAKAI", "RIGHT", "RF");
		writer.WriteLine("</Players>");
		writer.WriteLine("</AFGHANISTAN>");
		
		//AUSTRALIA
		writer.WriteLine("<AUSTRALIA>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "AARON FINCH", "RIGHT", "ROS");
		WritePlayer(writer, "DAVID WARNER", "LEFT", "RLS");
		WritePlayer(writer, "CAMERON WHITE", "RIGHT", "RLS");
		WritePlayer(writer, "SHANE WATSON", "RIGHT", "RF");
		WritePlayer(writer, "GLENN MAXWELL", "RIGHT", "ROS");
		WritePlayer(writer, "GEORGE BAILEY", "RIGHT", "NONE");
		WritePlayer(writer, "BRAD HODGE", "RIGHT", "ROS");
		WritePlayer(writer, "BRAD HADDIN", "RIGHT", "NONE");
		WritePlayer(writer, "MITCHELL STARC", "LEFT", "LF");
		WritePlayer(writer, "JAMES MUIRHEAD", "RIGHT", "RLS");
		WritePlayer(writer, "DOUG BOLLINGER", "LEFT", "LF");
		WritePlayer(writer, "BRAD HOGG", "LEFT", "LLS");
		WritePlayer(writer, "JAMES FAULKNER", "RIGHT", "LF");
		WritePlayer(writer, "NATHAN COULTER-NILE", "RIGHT", "RF");
		WritePlayer(writer, "DANIEL CHRISTIAN", "RIGHT", "RF");
		writer.WriteLine("</Players>");
		writer.WriteLine("</AUSTRALIA>");
		
		//BANGLADESH
		writer.WriteLine("<BANGLADESH>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "TAMIM IQBAL", "LEFT", "ROS");
		WritePlayer(writer, "ANAMUL HAQUE", "RIGHT", "NONE");
		WritePlayer(writer, "SHAMSUR RAHMAN", "RIGHT", "NONE");
		WritePlayer(writer, "MOMINUL HAQUE", "LEFT", "LOS");
		WritePlayer(writer, "SHAKIB AL HASAN", "LEFT", "LOS");
		WritePlayer(writer, "MUSHFIQUR RAHIM", "RIGHT", "NONE");
		WritePlayer(writer, "NASIR HOSSAIN", "RIGHT", "ROS");
		WritePlayer(writer, "MOHAMMAD MAHMUDULLAH", "RIGHT", "ROS");
		WritePlayer(writer, "SOHAG GAZI", "RIGHT", "ROS");
		WritePlayer(writer, "MASHRAFE MORTAZA", "RIGHT", "RF");
		WritePlayer(writer, "RUBEL HOSSAIN", "RIGHT", "RF");
		WritePlayer(writer, "ZIAUR RAHMAN", "RIGHT", "RM");
		WritePlayer(writer, "TASKIN AHMED", "LEFT", "RF");
		WritePlayer(writer, "ABDUR RAZZAK", "RIGHT", "LOS");
		WritePlayer(writer, "AL-AMIN HOSSAIN", "RIGHT", "RF");
		writer.WriteLine("</Players>");
		writer.WriteLine("</BANGLADESH>");
		
		//ENGLAND
		writer.WriteLine("<ENGLAND>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "ALEX HALES", "RIGHT", "ROS");
		WritePlayer(writer, "MICHAEL LUMB", "LEFT", "RM");
		WritePlayer(writer, "MOEEN ALI", "LEFT", "ROS");
		WritePlayer(writer, "EOIN MORGAN", "LEFT", "RM");
		WritePlayer(writer, "JOS BUTTLER", "RIGHT", "NONE");
		WritePlayer(writer, "RAVI BOPARA", "RIGHT", "RM");
		WritePlayer(writer, "CHRIS JORDAN", "RIGHT", "RF");
		WritePlayer(writer, "TIM BRESNAN", "RIGHT", "RF");
		WritePlayer(writer, "STUART BROAD", "LEFT", "RF");
		WritePlayer(writer, "JAMES TREDWELL", "LEFT", "ROS");
		WritePlayer(writer, "JADE DERNBACH", "RIGHT", "RF");
		WritePlayer(writer, "CHRIS WOAKES", "RIGHT", "RF");
		WritePlayer(writer, "STEPHEN PARRY", "RIGHT", "LOS");
		WritePlayer(writer, "IAN BELL", "RIGHT", "RM");
		WritePlayer(writer, "CRAIG KIESWETTER", "RIGHT", "NONE");
		writer.WriteLine("</Players>");
		writer.WriteLine("</ENGLAND>");
		
		//HONGKONG
		writer.WriteLine("<HONGKONG>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "WAQAS BARKAT", "RIGHT", "NONE");
		WritePlayer(writer, "IRFAN AHMED", "RIGHT", "RF");
		WritePlayer(writer, "JAMIE ATKINSON", "RIGHT", "NONE");
		WritePlayer(writer, "MARK CHAPMAN", "LEFT", "LOS");
		WritePlayer(writer, "BABAR HAYAT", "RIGHT", "RM");
		WritePlayer(writer, "NIZAKAT KHAN", "RIGHT", "RLS");
		WritePlayer(writer, "MUNIR DAR", "RIGHT", "LOS");
		WritePlayer(writer, "TANWIR AFZAL", "RIGHT", "RF");
		WritePlayer(writer, "HASEEB AMJAD", "RIGHT", "RM");
		WritePlayer(writer, "NADEEM AHMED", "RIGHT", "LOS");
		WritePlayer(writer, "EHSAN NAWAZ", "RIGHT", "RF");
		WritePlayer(writer, "AIZAZ KHAN", "RIGHT", "RM");
		WritePlayer(writer, "ROY LAMSAM", "RIGHT", "RM");
		WritePlayer(writer, "NAJEEB AMAR", "RIGHT", "LOS");
		WritePlayer(writer, "KINCHIT SHAH", "LEFT", "ROS");
		writer.WriteLine("</Players>");
		writer.WriteLine("</HONGKONG>");
		
		//INDIA
		writer.WriteLine("<INDIA>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "SHIKHAR DHAWAN", "LEFT", "NONE");
		WritePlayer(writer, "ROHIT SHARMA", "RIGHT", "ROS");
		WritePlayer(writer, "VIRAT KOHLI", "RIGHT", "RM");
		WritePlayer(writer, "YUVRAJ SINGH", "LEFT", "LOS");
		WritePlayer(writer, "SURESH RAINA", "LEFT", "ROS");
		WritePlayer(writer, "MAHENDRA SINGH DHONI", "RIGHT", "NONE");
		WritePlayer(writer, "RAVINDRA JADEJA", "LEFT", "LOS");
		WritePlayer(writer, "RAVICHANDRAN ASHWIN", "RIGHT", "ROS");
		WritePlayer(writer, "AMIT MISHRA", "RIGHT", "RLS");
		WritePlayer(writer, "MOHIT SHARMA", "RIGHT", "RM");
		WritePlayer(writer, "BHUVANESHWAR KUMAR", "RIGHT", "RF");
		WritePlayer(writer, "AJINKYA RAHANE", "RIGHT", "NONE");
		WritePlayer(writer, "MOHAMMAD SHAMI", "RIGHT", "RF");
		WritePlayer(writer, "STUART BINNY", "RIGHT", "RM");
		WritePlayer(writer, "VARUN AARON", "RIGHT", "RF");
		writer.WriteLine("</Players>");
		writer.WriteLine("</INDIA>");
		
		//IRELAND
		writer.WriteLine("<IRELAND>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "WILLIAM PORTERFIELD", "LEFT", "ROS");
		WritePlayer(writer, "PAUL STIRLING", "RIGHT", "ROS");
		WritePlayer(writer, "ED JOYCE", "LEFT", "RM");
		WritePlayer(writer, "ANDREW POYNTER", "RIGHT", "ROS");
		// The apostrophe is legal in element text, so this name survives the write and the later
		// Load.
		WritePlayer(writer, "KEVIN O'BRIEN", "RIGHT", "RM");
		WritePlayer(writer, "GARY WILSON", "RIGHT", "NONE");
		WritePlayer(writer, "STUART THOMPSON", "LEFT", "RM");
		WritePlayer(writer, "ALEX CUSACK", "RIGHT", "RM");
		WritePlayer(writer, "ANDY MCBRINE", "LEFT", "ROS");
		WritePlayer(writer, "TIM MURTAGH", "RIGHT", "RF");
		WritePlayer(writer, "GEORGE DOCKRELL", "RIGHT", "LOS");
		WritePlayer(writer, "NIALL O'BRIEN", "LEFT", "NONE");
		WritePlayer(writer, "JAMES SHANNON", "RIGHT", "ROS");
		WritePlayer(writer, "MAX SORENSEN", "RIGHT", "RF");
		WritePlayer(writer, "CRAIG YOUNG", "RIGHT", "RM");
		writer.WriteLine("</Players>");
		writer.WriteLine("</IRELAND>");
		
		//NEPAL
		writer.WriteLine("<NEPAL>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "SUBASH KHAKUREL", "RIGHT", "NONE");
		WritePlayer(writer, "SAGAR PUN", "RIGHT", "ROS");
		WritePlayer(writer, "GYANENDRA MALLA", "RIGHT", "NONE");
		WritePlayer(writer, "PARAS KHADKA", "RIGHT", "RM");
		WritePlayer(writer, "SHARAD VESAWKAR", "RIGHT", "ROS");
		WritePlayer(writer, "BINOD BHANDARI", "RIGHT", "RM");
		WritePlayer(writer, "NARESH BUDAYAIR", "RIGHT", "RM");
		WritePlayer(writer, "BASANT REGMI", "LEFT", "LOS");
		WritePlayer(writer, "SHAKTI GAUCHAN", "RIGHT", "LOS");
		WritePlayer(writer, "SOMPAL KAMI", "RIGHT", "RF");
		WritePlayer(writer, "JITENDRA MUKHIYA", "RIGHT", "RM");
		WritePlayer(writer, "PRADEEP AIREE", "RIGHT", "RM");
		WritePlayer(writer, "AMRIT BHATTARAI", "RIGHT", "LM");
		WritePlayer(writer, "ANIL MANDAL", "RIGHT", "NONE");
		WritePlayer(writer, "RAHUL VISHWAKARMA", "LEFT", "LOS");
		writer.WriteLine("</Players>");
		writer.WriteLine("</NEPAL>");
		
		//NETHERLAND
		writer.WriteLine("<NETHERLAND>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "PETER BORREN", "RIGHT", "RM");
		WritePlayer(writer, "STEPHEN MYBURGH", "LEFT", "ROS");
		WritePlayer(writer, "WESLEY BARRESI", "RIGHT", "ROS");
		WritePlayer(writer, "LOGAN VAN BEEK", "RIGHT", "RM");
		WritePlayer(writer, "TOM COOPER", "RIGHT", "ROS");
		WritePlayer(writer, "BEN COOPER", "LEFT", "RM");
		WritePlayer(writer, "MICHAEL SWART", "RIGHT", "ROS");
		WritePlayer(writer, "MUDASSAR BUKHARI", "RIGHT", "RM");
		WritePlayer(writer, "TIMM VAN DER GUGTEN", "RIGHT", "RF");
		WritePlayer(writer, "PIETER SEELAAR", "RIGHT", "LOS");
		WritePlayer(writer, "AHSAN MALIK", "RIGHT", "RM");
		WritePlayer(writer, "TOM HEGGELMAN", "RIGHT", "RM");
		WritePlayer(writer, "VIVIAN KINGMA", "RIGHT", "RM");
		WritePlayer(writer, "MICHAEL RIPPON", "RIGHT", "LLS");
		WritePlayer(writer, "ERIC SZWARCZYNSKI", "RIGHT", "RM");
		writer.WriteLine("</Players>");
		writer.WriteLine("</NETHERLAND>");
		
		//NEWZEALAND
		writer.WriteLine("<NEWZEALAND>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "MARTIN GUPTILL", "RIGHT", "ROS");
		WritePlayer(writer, "KANE WILLIAMSON", "RIGHT", "ROS");
		WritePlayer(writer, "BRENDON MCCULLUM", "RIGHT", "NONE");
		WritePlayer(writer, "ROSS TAYLOR", "RIGHT", "ROS");
		WritePlayer(writer, "COREY ANDERSON", "LEFT", "LM");
		WritePlayer(writer, "JIMMY NEESHAM", "LEFT", "RM");
		WritePlayer(writer, "LUKE RONCHI", "RIGHT", "NONE");
		WritePlayer(writer, "NATHAN MCCULLUM", "RIGHT", "ROS");
		WritePlayer(writer, "KYLE MILLS", "RIGHT", "RF");
		WritePlayer(writer, "TRENT BOULT", "RIGHT", "LF");
		WritePlayer(writer, "MITCHELL MCCLENAGHAN", "LEFT", "LF");
		WritePlayer(writer, "TIM SOUTHEE", "RIGHT", "RF");
		WritePlayer(writer, "COLIN MUNRO", "LEFT", "RF");
		WritePlayer(writer, "ANTON DEVCICH", "LEFT", "LOS");
		WritePlayer(writer, "RONNIE HIRA", "LEFT", "LOS");
		writer.WriteLine("</Players>");
		writer.WriteLine("</NEWZEALAND>");
		
		//PAKISTAN
		writer.WriteLine("<PAKISTAN>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "AHMED SHEHZAD", "RIGHT", "RLS");
		WritePlayer(writer, "KAMRAN AKMAL", "RIGHT", "NONE");
		WritePlayer(writer, "MOHAMMAD HAFEEZ", "RIGHT", "ROS");
		WritePlayer(writer, "UMAR AKMAL", "RIGHT", "ROS");
		WritePlayer(writer, "SHOAIB MALIK", "RIGHT", "ROS");
		WritePlayer(writer, "SOHAIB MAQSOOD", "RIGHT", "ROS");
		WritePlayer(writer, "SHAHID AFRIDI", "RIGHT", "RLS");
		WritePlayer(writer, "SOHAIL TANVIR", "LEFT", "LF");
		WritePlayer(writer, "UMAR GUL", "RIGHT", "RF");
		WritePlayer(writer, "SAEED AJMAL", "RIGHT", "ROS");
		WritePlayer(writer, "ZULFIQAR BABAR", "RIGHT", "LOS");
		WritePlayer(writer, "BILAWAL BHATTI", "RIGHT", "RF");
		WritePlayer(writer, "JUNAID KHAN", "RIGHT", "LF");
		WritePlayer(writer, "MOHAMMAD TALHA", "RIGHT", "RF");
		WritePlayer(writer, "SHARJEEL KHAN", "LEFT", "RLS");
		writer.WriteLine("</Players>");
		writer.WriteLine("</PAKISTAN>");
		
		//SOUTH AFRICA
		writer.WriteLine("<SOUTHAFRICA>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "QUINTON DE KOCK", "LEFT", "NONE");
		WritePlayer(writer, "HASHIM AMLA", "RIGHT", "NONE");
		WritePlayer(writer, "FAF DU PLESSIS", "RIGHT", "RLS");
		WritePlayer(writer, "JEAN-PAUL DUMINY", "LEFT", "ROS");
		WritePlayer(writer, "AB DE VILLIERS", "RIGHT", "RM");
		WritePlayer(writer, "DAVID MILLER", "LEFT", "ROS");
		WritePlayer(writer, "ALBIE MORKEL", "LEFT", "RM");
		WritePlayer(writer, "DALE STEYN", "RIGHT", "RF");
		WritePlayer(writer, "BEURAN HENDRICKS", "LEFT", "LF");
		WritePlayer(writer, "IMRAN TAHIR", "RIGHT", "RLS");
		WritePlayer(writer, "WAYNE PARNELL", "LEFT", "LF");
		WritePlayer(writer, "FARHAAN BEHARDIEN", "RIGHT", "RF");
		WritePlayer(writer, "MORNE MORKEL", "LEFT", "RF");
		WritePlayer(writer, "AARON PHANGISO", "RIGHT", "ROS");
		WritePlayer(writer, "LONWABO TSOTSOBE", "RIGHT", "LF");
		writer.WriteLine("</Players>");
		writer.WriteLine("</SOUTHAFRICA>");
		
		//SRI LANKA
		writer.WriteLine("<SRILANKA>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "KUSAL PERERA", "LEFT", "NONE");
		WritePlayer(writer, "TILAKARATNE DILSHAN", "RIGHT", "ROS");
		WritePlayer(writer, "MAHELA JAYAWARDENE", "RIGHT", "RM");
		WritePlayer(writer, "KUMAR SANGAKKARA", "LEFT", "NONE");
		WritePlayer(writer, "LAHIRU THIRUMANNE", "LEFT", "RM");
		WritePlayer(writer, "THISARA PERERA", "LEFT", "RM");
		WritePlayer(writer, "ANGELO MATHEWS", "RIGHT", "RM");
		WritePlayer(writer, "NUWAN KULASEKARA", "RIGHT", "RF");
		WritePlayer(writer, "SACHITRA SENANAYAKE", "RIGHT", "ROS");
		WritePlayer(writer, "RANGANA HERATH", "LEFT", "LOS");
		WritePlayer(writer, "LASITH MALINGA", "RIGHT", "RF");
		WritePlayer(writer, "DINESH CHANDIMAL", "RIGHT", "ROS");
		WritePlayer(writer, "SURANGA LAKMAL", "RIGHT", "RF");
		WritePlayer(writer, "AJANTA MENDIS", "RIGHT", "ROS");
		WritePlayer(writer, "SEEKKUGE PRASANNA", "RIGHT", "RLS");
		writer.WriteLine("</Players>");
		writer.WriteLine("</SRILANKA>");
		
		//UAE
		writer.WriteLine("<UAE>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "SHAIMAN ANWAR", "RIGHT", "RM");
		WritePlayer(writer, "FAIZAN ASIF", "LEFT", "NONE");
		WritePlayer(writer, "KHURRAM KHAN", "LEFT", "LOS");
		WritePlayer(writer, "SWAPNIL PATIL", "RIGHT", "NONE");
		WritePlayer(writer, "ROHAN MUSTAFA", "LEFT", "RM");
		WritePlayer(writer, "AMJAD ALI", "LEFT", "RLS");
		WritePlayer(writer, "AMJAD JAVED", "RIGHT", "RM");
		WritePlayer(writer, "AHMAD RAZA", "RIGHT", "LOS");
		WritePlayer(writer, "SHADEEP SILVA", "LEFT", "LOS");
		WritePlayer(writer, "KAMRAN SHAZAD", "RIGHT", "RM");
		WritePlayer(writer, "MANJULA GURUGE", "RIGHT", "LF");
		WritePlayer(writer, "MOAAZ QAZI", "RIGHT", "ROS");
		WritePlayer(writer, "ROHIT SINGH", "RIGHT", "RM");
		WritePlayer(writer, "SHARIF ASADULLAH", "RIGHT", "RF");
		WritePlayer(writer, "VIKRANT SHETTY", "RIGHT", "ROS");
		writer.WriteLine("</Players>");
		writer.WriteLine("</UAE>");
		
		//WESTINDIES
		writer.WriteLine("<WESTINDIES>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "DWAYNE SMITH", "RIGHT", "RM");
		WritePlayer(writer, "CHRIS GAYLE", "LEFT", "ROS");
		WritePlayer(writer, "LENDL SIMMONS", "RIGHT", "RM");
		WritePlayer(writer, "MARLON SAMUELS", "RIGHT", "ROS");
		WritePlayer(writer, "DWAYNE BRAVO", "RIGHT", "RM");
		WritePlayer(writer, "DENESH RAMDIN", "RIGHT", "NONE");
		WritePlayer(writer, "DARREN SAMMY", "RIGHT", "RM");
		WritePlayer(writer, "ANDRE RUSSELL", "RIGHT", "RM");
		WritePlayer(writer, "SUNIL NARINE", "RIGHT", "ROS");
		WritePlayer(writer, "SAMUEL BADREE", "RIGHT", "RLS");
		WritePlayer(writer, "KRISHMAR SANTOKIE", "LEFT", "LF");
		WritePlayer(writer, "SHELDON COTTRELL", "RIGHT", "LF");
		WritePlayer(writer, "ANDRE FLETCHER", "RIGHT", "RM");
		WritePlayer(writer, "RAVI RAMPAUL", "LEFT", "RF");
		WritePlayer(writer, "JOHNSON CHARLES", "RIGHT", "NONE");
		writer.WriteLine("</Players>");
		writer.WriteLine("</WESTINDIES>");
		
		//ZIMBABWE
		writer.WriteLine("<ZIMBABWE>");
		writer.WriteLine("<Players>");
		WritePlayer(writer, "HAMILTON MASAKADZA", "RIGHT", "RM");
		WritePlayer(writer, "SIKANDAR RAZA", "RIGHT", "RM");
		WritePlayer(writer, "BRENDAN TAYLOR", "RIGHT", "NONE");
		WritePlayer(writer, "SEAN WILLIAMS", "LEFT", "LOS");
		WritePlayer(writer, "VUSI SIBANDA", "RIGHT", "RM");
		WritePlayer(writer, "ELTON CHIGUMBURA", "RIGHT", "RM");
		WritePlayer(writer, "TIMYCEN MARUMA", "RIGHT", "RLS");
		WritePlayer(writer, "PROSPER UTSEYA", "RIGHT", "ROS");
		WritePlayer(writer, "TINASHE PANYANGARA", "RIGHT", "RF");
		WritePlayer(writer, "TENDAI CHATARA", "RIGHT", "RF");
		WritePlayer(writer, "NATSAI M'SHANGWE", "LEFT", "RLS");
		WritePlayer(writer, "TAFDZWA KAMUNGOZI", "RIGHT", "RLS");
		WritePlayer(writer, "MALCOLM WALLER", "RIGHT", "ROS");
		WritePlayer(writer, "BRIAN VITORI", "LEFT", "LF");
		WritePlayer(writer, "SHINGI MASAKADZA", "RIGHT", "RF");
		writer.WriteLine("</Players>");
		writer.WriteLine("</ZIMBABWE>");
		
		
		// Closing the root after the last team keeps the file well formed; XmlDocument.Load throws
		// on a document without it.
		writer.WriteLine("</Teams>");
		// Close releases the file handle, so a later LoadSquad in the same session can open the
		// file.
		writer.Flush();
		writer.Close();
		
		
	}
	
	
	
	/// <summary>
	/// HomeTeamName and AwayTeamName must be set before calling. The six StartScript player arrays
	/// must each have room for 15 entries. If Squad.xml is missing, nothing is read and the arrays
	/// keep their previous contents. Example: HomeTeamName "INDIA" selects child 5, the INDIA
	/// element. Its Players node yields 15 players, so HomePlayerName[0] becomes "SHIKHAR DHAWAN",
	/// HomePlayerBat[0] "LEFT" and HomePlayerBowl[0] "NONE".
	/// </summary>
	public static void LoadSquad(){
		filepath = Application.persistentDataPath + "/Squad.xml";
		if(File.Exists(filepath)){
			// XmlDocument by default drops the whitespace-only text between lines when loading.
			// Because of that, the ChildNodes lists below contain only elements, and the numeric
			// indexes line up with the written order.
			xmlDoc.Load(filepath);
			
			// Takes the first Teams element; in the file CreateSquad writes, that is the document
			// root.
			XmlNodeList teamsNodeList = xmlDoc.GetElementsByTagName("Teams");
			XmlNode teams = teamsNodeList.Item(0);
			
			XmlNodeList teamNodeList = teams.ChildNodes;
			// Index 0 is the default. A home name that matches none of the strings below silently
			// loads the AFGHANISTAN squad.
			XmlNode team = teamNodeList.Item(0);
			
			if(StartScript.HomeTeamName == "AFGHANISTAN"){
				team = teamNodeList.Item(0);
			}else if(StartScript.HomeTeamName == "AUSTRALIA"){
				team = teamNodeList.Item(1);
			}else if(StartScript.HomeTeamName == "BANGLADESH"){
				team = teamNodeList.Item(2);
			}else if(StartScript.HomeTeamName == "ENGLAND"){
				team = teamNodeList.Item(3);
			}else if(StartScript.HomeTeamName == "HONG KONG"){
				team = teamNodeList.Item(4);
			}else if(StartScript.HomeTeamName == "INDIA"){
				team = teamNodeList.Item(5);
			}else if(StartScript.HomeTeamName == "IRELAND"){
				team = teamNodeList.Item(6);
			}else if(StartScript.HomeTeamName == "NEPAL"){
				team = teamNodeList.Item(7);
			}else if(StartScript.HomeTeamName == "NETHERLAND"){
				team = teamNodeList.Item(8);
			}else if(StartScript.HomeTeamName == "NEWZEALAND"){
				team = teamNodeList.Item(9);
			}else if(StartScript.HomeTeamName == "PAKISTAN"){
				team = teamNodeList.Item(10);
			}else if(StartScript.HomeTeamName == "SOUTH AFRICA"){
				team = teamNodeList.Item(11);
			}else if(StartScript.HomeTeamName == "SRI LANKA"){
				team = teamNodeList.Item(12);
			}else if(StartScript.HomeTeamName == "UNITED ARAB EMIRATES"){
				team = teamNodeList.Item(13);
			}else if(StartScript.HomeTeamName == "WEST INDIES"){
				team = teamNodeList.Item(14);
			}else if(StartScript.HomeTeamName == "ZIMBABWE"){
				team = teamNodeList.Item(15);
			}
			
			XmlNodeList playersNodeList = team.ChildNodes;
			// The first child of the team element is taken as its Players node, as CreateSquad
			// writes it.
			XmlNode players = playersNodeList.Item(0);
			
			XmlNodeList playerNodeList = players.ChildNodes;
			// Sized for the 15 players each team has in the file. A team with more Player nodes
			// would overflow these arrays in the loop below. A team with fewer leaves the
			// remaining slots null and the remaining StartScript entries unchanged.
			XmlNode[] playerList = new XmlNode[15];
			XmlNodeList[] playerTypeList = new XmlNodeList[15];
			// The first pass gathers each Player node and its child list. The second pass copies
			// the text of the name, batting and bowling children by position into the home arrays.
			for(int i = 0; i < playerNodeList.Count; i++){
				playerList[i] = playerNodeList.Item(i);
				playerTypeList[i] = playerList[i].ChildNodes;
			}
			for(int i = 0; i < playerNodeList.Count; i++){
				// Item(0), (1) and (2) depend on the FirstName, BattingType, BowlingType order
				// from WritePlayer. InnerText returns the element's text as stored, so "RIGHT"
				// stays "RIGHT".
				StartScript.HomePlayerName[i] = playerTypeList[i].Item(0).InnerText;
				StartScript.HomePlayerBat[i] =  playerTypeList[i].Item(1).InnerText;
				StartScript.HomePlayerBowl[i] =  playerTypeList[i].Item(2).InnerText;
			}
			
			
			
			
			
			// This repeats the same children of the Teams root for the away side. Home and away
			// are looked up independently, so both may resolve to the same team, for example when
			// both names are unmatched and default to index 0.
			XmlNodeList teamNodeList2 = teams.ChildNodes;
			XmlNode team2 = teamNodeList2.Item(0);
			
			// The name-to-index table must stay identical to the home table above and to the team
			// order in CreateSquad. Changing one without the others loads the wrong squad.
			if(StartScript.AwayTeamName == "AFGHANISTAN"){
				team2 = teamNodeList2.Item(0);
			}else if(StartScript.AwayTeamName == "AUSTRALIA"){
				team2 = teamNodeList2.Item(1);
			}else if(StartScript.AwayTeamName == "BANGLADESH"){
				team2 = teamNodeList2.Item(2);
			}else if(StartScript.AwayTeamName == "ENGLAND"){
				team2 = teamNodeList2.Item(3);
			}else if(StartScript.AwayTeamName == "HONG KONG"){
				team2 = teamNodeList2.Item(4);
			}else if(StartScript.AwayTeamName == "INDIA"){
				team2 = teamNodeList2.Item(5);
			}else if(StartScript.AwayTeamName == "IRELAND"){
				team2 = teamNodeList2.Item(6);
			}else if(StartScript.AwayTeamName == "NEPAL"){
				team2 = teamNodeList2.Item(7);
			}else if(StartScript.AwayTeamName == "NETHERLAND"){
				team2 = teamNodeList2.Item(8);
			}else if(StartScript.AwayTeamName == "NEWZEALAND"){
				team2 = teamNodeList2.Item(9);
			}else if(StartScript.AwayTeamName == "PAKISTAN"){
				team2 = teamNodeList2.Item(10);
			}else if(StartScript.AwayTeamName == "SOUTH AFRICA"){
				team2 = teamNodeList2.Item(11);
			}else if(StartScript.AwayTeamName == "SRI LANKA"){
				team2 = teamNodeList2.Item(12);
			}else if(StartScript.AwayTeamName == "UNITED ARAB EMIRATES"){
				team2 = teamNodeList2.Item(13);
			}else if(StartScript.AwayTeamName == "WEST INDIES"){
				team2 = teamNodeList2.Item(14);
			}else if(StartScript.AwayTeamName == "ZIMBABWE"){
				team2 = teamNodeList2.Item(15);
			}
			
			// Same Players-first layout as for the home team.
			XmlNodeList playersNodeList2 = team2.ChildNodes;
			XmlNode players2 = playersNodeList2.Item(0);
			
			XmlNodeList playerNodeList2 = players2.ChildNodes;
			XmlNode[] playerList2 = new XmlNode[15];
			XmlNodeList[] playerTypeList2 = new XmlNodeList[15];
			// Same two-pass copy as for the home team, this time into the Away arrays. It has the
			// same 15-slot limit and the same child order.
			for(int i = 0; i < playerNodeList2.Count; i++){
				playerList2[i] = playerNodeList2.Item(i);
				playerTypeList2[i] = playerList2[i].ChildNodes;
			}
			for(int i = 0; i < playerNodeList2.Count; i++){
				StartScript.AwayPlayerName[i] = playerTypeList2[i].Item(0).InnerText;
				StartScript.AwayPlayerBat[i] =  playerTypeList2[i].Item(1).InnerText;
				StartScript.AwayPlayerBowl[i] =  playerTypeList2[i].Item(2).InnerText;
			}
			
		}
	}
	
}
