// Stand-in for the Unity scene that the scripts were written for (there is no scene file): it
// creates the objects, components and inspector references that the scripts look up.
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds in code the objects, components and inspector references that a Unity scene would
/// otherwise load from its scene file, giving each NGUI widget a fixed width. Build first makes the
/// prefabs under their own inactive holder. It then assembles the UI tree under an inactive root
/// and wires the references between the scripts. Last, it fills AppManager's lists and activates
/// the root.
/// </summary>
public static class Scene
{
	static GameObject Add (GameObject parent, string name, bool active = true)
	{
		GameObject go = new GameObject (name);
		if (parent != null)
			go.transform.parent = parent.transform;
		go.SetActive (active);
		return go;
	}

	static T Add<T> (GameObject parent, string name, bool active = true) where T : Component, new()
	{
		return Add (parent, name, active).AddComponent<T> ();
	}

	static GameObject Widget (GameObject go, int width)
	{
		go.AddComponent<UIWidget> ().width = width;
		return go;
	}

	/// <summary>
	/// A label that grows with its text, or, given a wrap width, one that wraps at it.
	/// </summary>
	static UILabel Label (GameObject parent, string name, int wrapWidth = 0, bool active = true)
	{
		UILabel label = Add<UILabel> (parent, name, active);
		label.wraps = wrapWidth > 0;
		label.width = wrapWidth;
		return label;
	}

	static btnClickReturnValue Button (GameObject parent, string name, string data = null)
	{
		btnClickReturnValue button = Add<btnClickReturnValue> (parent, name);
		button.data = data;
		return button;
	}

	/// <summary>
	/// The prefabs Toggle, DeBai and DeBaiOnl, kept out of the running scene under an inactive
	/// holder.
	/// </summary>
	static Transform[] Prefabs ()
	{
		// Only the holder is inactive, so the frame loop runs no Start or Update on the prefabs.
		// Each prefab itself stays active, so Object.Instantiate here, which copies activeSelf and
		// puts the copy at the root, gives back an active object.
		GameObject holder = Add (null, "Prefabs", false);
		GameObject toggle = Widget (Add (holder, "Toggle"), 625);
		toggle.AddComponent<UIToggle> ();
		toggle.AddComponent<OnCbbClick> ();
		Label (toggle, "Label", 625);
		Add (toggle, "Background");

		GameObject deBai = Add<btnClickReturnValue> (holder, "DeBai").gameObject;
		deBai.AddComponent<BoxCollider> ();
		Label (deBai, "Label").gameObject.AddComponent<TextFullLabel> ();
		Label (deBai, "Label1");
		Label (deBai, "lbVersion");
		Widget (Add (deBai, "Sprite"), 696);

		GameObject deBaiOnl = Add<btnClickReturnValue> (holder, "DeBaiOnl").gameObject;
		deBaiOnl.AddComponent<BoxCollider> ();
		Label (deBaiOnl, "Label");
		Label (deBaiOnl, "Label1");
		GameObject slider = Add<UISlider> (deBaiOnl, "Slider").gameObject;
		Widget (Add (slider, "Background"), 660);
		Widget (Add (deBaiOnl, "Sprite"), 696);
		Widget (Add<UIToggle> (deBaiOnl, "Toggle").gameObject, 40);
		return new[] { toggle.transform, deBai.transform, deBaiOnl.transform };
	}

	/// <summary>
	/// Builds the scene under an inactive root and then activates it, so that each OnEnable sees
	/// its inspector references set.
	/// </summary>
	public static GameObject Build ()
	{
		Transform[] prefabs = Prefabs ();
		GameObject root = Add (null, "UI Root", false);
		AppManager app = root.AddComponent<AppManager> ();
		GameObject background = Widget (Add (root, "Background"), UnityEngine.Screen.width);
		AdmobEvent admob = Add<AdmobEvent> (root, "Ads");
		admob.backGroundAds = Add (admob.gameObject, "backGroundAds", false);
		Add<TestReadJson> (root, "Json");
		GameObject body = Add (root, "1. Body", false);

		HomeManager home = Add<HomeManager> (body, "Home");
		Button (home.gameObject, "0. btnChonDeTrenMang");
		Button (home.gameObject, "1. btnChonDeTrenDiDong");
		Button (home.gameObject, "2. btnViewHis");

		GameObject slide = Widget (Add (body, "Slide", false), UnityEngine.Screen.width);
		GameObject top = Widget (Add (slide, "Top"), UnityEngine.Screen.width);
		UILabel lbTitle = Label (top, "lbTitle");
		btnHomeClick btnHome = Add<btnHomeClick> (top, "btnHome");
		btnMenuClick btnMenu = Add<btnMenuClick> (top, "btnMenu");
		btnMenu.main = slide;
		btnMenu.Backhground = background.transform;
		Add<btnMenuRightClick> (top, "btnMenuRight");
		Widget (Add (top, "pnlMenuRight", false), 300);

		LoadListOff listOff = Add<LoadListOff> (slide, "ListOff", false);
		Widget (listOff.gameObject, UnityEngine.Screen.width);
		GameObject offScroll = Add<UIScrollView> (listOff.gameObject, "Scroll View").gameObject;
		offScroll.AddComponent<UIPanel> ();

		GameObject test = Widget (Add (slide, "Test", false), UnityEngine.Screen.width);
		LoadQuestion question = Add<LoadQuestion> (test, "1. ListQuestion");
		question.gameObject.AddComponent<UIPanel> ();
		question.gameObject.AddComponent<UIScrollView> ();
		question.gameObject.AddComponent<ListQuestionEventListen> ();
		GameObject text = Label (question.gameObject, "0", 640).gameObject;
		text.AddComponent<BoxCollider> ();
		GameObject answers = Widget (Add<listCheckBox> (question.gameObject, "1").gameObject, 640);
		answers.AddComponent<BoxCollider> ();
		Label (answers, "Label", 640, false);
		GameObject mp3 = Add<TestWorkWithAudio> (question.gameObject, "Mp3").gameObject;
		mp3.AddComponent<AudioSource> ();
		Add<btnPlayClick> (mp3, "btnPlay");
		GameObject image = Add (question.gameObject, "Image");
		SetTran tran = Add<SetTran> (question.gameObject, "Tran");
		tran.game0 = text;
		tran.game1 = answers;
		Button (tran.gameObject, "btnTran");
		Label (tran.gameObject, "Label");

		GameObject controlBot = Add (test, "ControlBot");
		Add<OnCbbClick> (controlBot, "btnBack");
		Add<OnCbbClick> (controlBot, "btnNext");
		Add<OnCbbClick> (controlBot, "btnSubmit");
		ShowResults results = Add<ShowResults> (test, "ShowResults", false);
		Widget (results.gameObject, UnityEngine.Screen.width);
		btnClickReturnValue btnOkResult = Button (results.gameObject, "btnOk", "1");
		Button (results.gameObject, "btnAnswer", "0");
		Label (results.gameObject, "lbSuccess");
		Label (results.gameObject, "lbTrue");

		GameObject menuRight = Add<MenuRightManager> (slide, "MenuRight").gameObject;
		Widget (Add<LoadBackground> (menuRight, "Background").gameObject, UnityEngine.Screen.width).GetComponent<LoadBackground> ().BackMenuTop = top;
		Button (menuRight, "btnDownload");
		Button (menuRight, "btnBack");
		LoadListOnl listOnl = Add<LoadListOnl> (menuRight, "0. ListOnl", false);
		listOnl.Background = background;
		Widget (listOnl.gameObject, UnityEngine.Screen.width);
		Add<UIScrollView> (listOnl.gameObject, "Scroll View").gameObject.AddComponent<UIPanel> ();

		ShowConfirm confirm = Add<ShowConfirm> (body, "2. ShowConfirm", false);
		Widget (confirm.gameObject, 600);
		Button (confirm.gameObject, "btnOk", "1");
		Button (confirm.gameObject, "btnCancel", "0");
		Label (confirm.gameObject, "Label", 560);

		MenuLeftManager menuLeft = Add<MenuLeftManager> (body, "MenuLeft", false);
		Widget (menuLeft.gameObject, 600);
		Label (menuLeft.gameObject, "lbTest").text = "Aa";
		Button (menuLeft.gameObject, "Background");
		GameObject lineWidth = Add (menuLeft.gameObject, "LineWidth");
		Button (lineWidth, "lbLWAdd", "1");
		Button (lineWidth, "lbLWPre", "0");
		GameObject fontSize = Add (menuLeft.gameObject, "FontSize");
		Button (fontSize, "lbFSAdd", "1");
		Button (fontSize, "lbFSPre", "0");

		btnMenuMainClick menuMain = Add<btnMenuMainClick> (body, "btnMenuMain");
		menuMain.listMenu = home.gameObject;
		menuMain.timeShow = 0.35f;
		btnMoveTo moveTo = Add<btnMoveTo> (body, "btnMoveTo");
		moveTo.TranParent = home.transform;
		moveTo.To = new Vector3 (0, -200, 0);

		home.ListOnl = listOnl.gameObject;
		home.ListOff = listOff.gameObject;
		home.Body = slide;
		home.Main = home.gameObject;
		home.lbTitle = lbTitle;
		btnHome.listOff = listOff.gameObject;
		btnHome.Test = test;
		listOff.Test = test;
		listOff.Background = background;
		listOff.btnOkResult = btnOkResult;
		question.ShowRe = results;
		question.tranControlBot = controlBot.transform;
		question.lbTitle = lbTitle;
		question._showConfirm = confirm;
		question.tranlistoff = listOff.transform;
		question.tranlistanswers = answers.transform;
		question.tranques = text.transform;
		question.tranImage = image.transform;
		question.tranMp3 = mp3.transform;
		question.tranTran = tran.transform;

		app.listPrefaps = prefabs;
		app.listAtlas = new UIAtlas[0];
		app.listFont = new UIFont[0];
		app.Background = background;
		app.ShowConfirms = confirm;
		app.btnhomeClick = btnHome;
		app.MenuLeft = menuLeft;
		app.loadOff = listOff;
		app.loadQues = question;
		app.loadOnl = listOnl;
		app.listtext = Resources.LoadAll ("").Cast<TextAsset> ().Where (t => t.name != "admob").ToArray ();
		root.SetActive (true);
		return root;
	}
}
