using UnityEngine;



public class AppManager : MonoBehaviour
{
	
	/// <summary>
	/// The prefap. CommonDraw, Contraint
	/// </summary>
	public Transform[] listPrefaps;
	
	/// <summary>
	/// The list atlas.
	/// </summary>
	public UIAtlas[] listAtlas;
	
	/// <summary>
	/// The list font.
	/// </summary>
	public UIFont[] listFont;
	
	/// <summary>
	/// The Background.
	/// </summary>
	public GameObject Background;
	
	/// <summary>
	/// The show confirms.
	/// </summary>
	public ShowConfirm ShowConfirms;
	
	/// <summary>
	/// The btnhome click.
	/// </summary>
	public btnHomeClick btnhomeClick;
	
	/// <summary>
	/// The width.
	/// </summary>
	public static int width;
	
	/// <summary>
	/// The menu left.
	/// </summary>
	public MenuLeftManager MenuLeft;
	
	/// <summary>
	/// The load off.
	/// </summary>
	public LoadListOff loadOff;
	
	/// <summary>
	/// The load ques.
	/// </summary>
	public LoadQuestion loadQues;
	
	/// <summary>
	/// The load onl.
	/// </summary>
	public LoadListOnl loadOnl;
	
	/// <summary>
	/// The listtext.
	/// </summary>
	public TextAsset[] listtext;
    #region MyRegion
    public enum StatusScreen
    {
	    DisplayCauHoi,
	    DisplayListOff,
	    OnlineRun}
    ;
	public static StatusScreen _stt = StatusScreen.DisplayListOff;
    #endregion

	// Use this for initialization
	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start ()
	{
		GetData.listtext = listtext;
		Application.targetFrameRate = 60;
		Tools.listPrefaps = listPrefaps;
		Tools.listAtlas = listAtlas;
		Tools.listFont = listFont;
		Tools.Background = Background;
		
		Tools.GetControlChi (transform, "1. Body").gameObject.SetActive (true);	
		
		width = transform.FindChild ("Background").GetComponent<UIWidget> ().width;
		MenuLeft.OnResize += new OnButtonClick (OnResizeReturn);
		if (PlayerPrefs.GetInt ("FontSize") == 0) {
			PlayerPrefs.SetInt ("FontSize", 27);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			btnhomeClick.OnClick ();
		}
	}
	
	/// <summary>
	/// Changes the width of the line width.
	/// </summary>
	/// <param name="widthchange">Widthchange.</param>
	public void ChangeLineWidtd (int widthchange)
	{
		
	}
	
	/// <summary>
	/// Raises the resize return event.
	/// </summary>
	/// <param name="linewidth">Linewidth.</param>
	/// <param name="fontSize">Font size.</param>
	private void OnResizeReturn (object linewidth, object fontSize)
	{
		if (PlayerPrefs.GetInt ("FontSize") == 0) {
			PlayerPrefs.SetInt ("FontSize", 27);
		} else {
			print ("Font Size : " + PlayerPrefs.GetInt ("FontSize"));
		}
			
		if (PlayerPrefs.GetInt ("LineWidth") == 0) {
			PlayerPrefs.SetInt ("LineWidth", 0);
		} else {
			print ("Line Width : " + PlayerPrefs.GetInt ("LineWidth"));
		}
		int sizeFont = PlayerPrefs.GetInt ("FontSize");

		int lineW = PlayerPrefs.GetInt ("LineWidth");
		int fsize = int.Parse (fontSize.ToString ());
		if (sizeFont != fsize) {
			ChangeFontSize (fsize);
		}
		int lwidth = int.Parse (linewidth.ToString ());
		if (lineW != lwidth) {
			ChangeLineWidths (lwidth);
		}
		PlayerPrefs.SetInt ("FontSize", fsize);
		PlayerPrefs.SetInt ("LineWidth", lwidth);
	}
		
	/// <summary>
	/// Changes the size of the font.
	/// </summary>
	/// <param name="size">Size.</param>
	void ChangeFontSize (int size)
	{
		loadOff.ChangeFontSize (size);
		loadQues.ChangeFontSize (size);
		loadOnl.ChangeFontSize (size);
	}
	
	/// <summary>
	/// Changes the width of the line widths.
	/// </summary>
	/// <param name="width">Width.</param>
	void ChangeLineWidths (int width)
	{
		loadOff.ChangeLineWidth (width);
		loadQues.ChangeLineWidth (width);
		loadOnl.ChangeLineWidth (width);
	}
}
