/*
 * Builds a vertical list of exam rows in an NGUI scroll view from GetData.GetListOnl() and keeps
 * their layout in step with the user's font size and line spacing. Each row's title, optional
 * subtitle, slider and card height are stacked by hand, and the rows are placed one under another.
 * ChangeFontSize and ChangeLineWidth change the labels first, then re-run the stacking in
 * LoadAgain one frame later. If the object is inactive, they set isReload so that OnEnable does
 * the relayout.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Collections.Generic;

public class LoadListOnl : MonoBehaviour
{

    #region Class
    /// <summary>
    /// Scene object that each row's Sprite is anchored to, with insets of 12 and -12, so the row
    /// cards stretch with it.
    /// </summary>
    public GameObject Background; 					//Tạo sẵn 1 sprite  cấu trúc: khung khung chữ mt khung.
    private List<DeThi> listoff;					//Tạo một cấu trúc dữ liệu danh sách.
    #endregion

    private LoadQuestion loadques;
    #region Unity Function
    // Use this for initialization
    void Start()
    {
        // The clip window is the screen width from AppManager by 855.14 high, centred at y -365.6;
        // the 850 scroll threshold used later is measured against this window.
        transform.FindChild("Scroll View").GetComponent<UIPanel>().baseClipRegion = new Vector4(0, -365.6f, AppManager.width, 855.14f);
        // The rows have to exist before the font and spacing calls below, because those calls walk
        // the Scroll View's children.
        LoadDataToGrid();

        if (PlayerPrefs.GetInt("FontSize") != 27)
        {
            ChangeFontSize(PlayerPrefs.GetInt("FontSize"));
        }
        if (PlayerPrefs.GetInt("LineWidth") != 0)
        {
            ChangeLineWidth(PlayerPrefs.GetInt("LineWidth"));
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
    #endregion
    /// <summary>
    /// load dữ liệu lên
    /// </summary>
    void LoadDataToGrid()
    {
        // tạo mẫu Transform chứa giá trị kiểu DeThi
        UIScrollView grd = Tools.GetControlChi(transform, "Scroll View").GetComponent<UIScrollView>();
        listoff = GetData.GetListOnl();

        // Nếu grid có con thì xóa toàn bộ

        if (grd.transform.childCount != 0)
        {
            foreach (Transform tran in grd.transform)
            {
                Destroy(tran.gameObject);
            }
        }

        List<DeThi> li = GetData.GetListOnl();

        string chuoi = string.Empty;
        // chuoi becomes one "0" for each digit of the row count: 7 rows give "0" and 12 rows give
        // "00". It is used both to pad row names and as the numeric format that finds the last
        // row.
        for (int i = 0; i < li.Count.ToString().Length; i++)
        {
            chuoi += "0";
        }
        float postran = 0;
        for (int index = 0; index < li.Count; index++)
        {
            DeThi dt = li[index];

            string std = string.Empty;

            // Pads the index to the digit count of the list. With 12 rows, index 3 takes chuoi's
            // first character and becomes "03", while index 11 takes none and stays "11". With 100
            // rows, index 5 becomes "005".
            if (li.Count >= 10)
            {
                std = new string(chuoi.ToCharArray(0, chuoi.Length - index.ToString().Length));
            }

            // The row's name is its padded index, which lets the lookup after the loop find the
            // last row through (li.Count - 1).ToString(chuoi).
            Transform tran = Tools.CreateCauHoiOnl(grd.transform, std + index.ToString());

            // The exam ID is stored as the click payload, so a click handler receives which exam
            // was chosen.
            tran.GetComponent<btnClickReturnValue>().data = dt.ID;

            tran.GetComponent<btnClickReturnValue>().onClicked += OnButtonClicked;
            Transform Lb = tran.FindChild("Label");
            Lb.GetComponent<UILabel>().text = dt.Ten;

            // Lấy height của label 
            int height = Lb.GetComponent<UIWidget>().height;

            // gán 2 label 
            if (!string.IsNullOrEmpty(dt.Phu))
            {
                tran.FindChild("Label1").GetComponent<UILabel>().text = dt.Phu;
                // The subtitle sits 10 units below the title, measured from the title's current
                // rendered height.
                tran.FindChild("Label1").localPosition = Lb.localPosition - new Vector3(0, Lb.GetComponent<UIWidget>().height + 10);
                height += tran.FindChild("Label1").GetComponent<UIWidget>().height;
            }
            else
            {
                tran.FindChild("Label1").GetComponent<UILabel>().text = string.Empty;
            }

            // The slider is placed 10 units below Label1 using Label1's height, whether or not a
            // subtitle was set.
            tran.FindChild("Slider").localPosition = tran.FindChild("Label1").localPosition - new Vector3(0, tran.FindChild("Label1").GetComponent<UIWidget>().height + 10);
            tran.FindChild("Slider").GetComponent<UISlider>().value = 0;

            tran.FindChild("Slider").FindChild("Background").GetComponent<UIRect>().SetAnchor(transform.parent.FindChild("Background").gameObject, 30, -30);

            // 42 units are reserved for the slider under the text.
            height += 42;
            Tools.GetControlChi(tran, "Sprite").GetComponent<UIRect>().SetAnchor(Background, 12, -12);

            if (tran.FindChild("Toggle").GetComponent<UIRect>() != null)
            {
                tran.FindChild("Toggle").GetComponent<UIRect>().SetAnchorRight(tran.FindChild("Sprite").gameObject, -40);
                tran.FindChild("Toggle").GetComponent<UIRect>().SetAnchorLeft(null, 0);
            }
            else
            {
                print("null");
            }
            // Sets a minimum card size. For example, a title of height 30 gives 72 after the
            // slider space; 72 + 20 is below 100, so height becomes 80 and the sprite ends up 100
            // high.
            if (height + 20 < 100)
            {
                height = 80;
            }
            // Lấy độ dài của collider  

            UIWidget widgetSp = tran.FindChild("Sprite").GetComponent<UIWidget>();

            widgetSp.height = height + 20;

            BoxCollider box = tran.GetComponent<BoxCollider>();
            // The collider is 10 taller than the card. Its centre moves down by half of the height
            // beyond 100, using integer division: a 160 card gives y -30 and a 100 card gives y 0.
            box.size = new Vector3(widgetSp.width, widgetSp.height + 10, 0);
            box.center = new Vector3(0, -(widgetSp.height - 100) / 2, 0);
            // gán giá trị vị trí
            tran.localPosition = new Vector3(0, -postran, 0);

            // cộng thêm giá trị cho biến
            postran += height + 30;
        }

        // tính toán vị trí của câu hỏi cuối cùng
        Transform translast = grd.transform.FindChild((li.Count - 1).ToString(chuoi));

        float heighttranlast = -translast.localPosition.y;

        // Lấy height của Sprite để tính trung tâm của đối tượng.
        float transprite = translast.FindChild("Sprite").GetComponent<UIWidget>().height;

        // Kiểm tra xem nếu nhỏ hơn hoặc bằng 850 thì tắt Scrollview xuống.
        if (heighttranlast + (transprite / 2) > 850)
        {
            grd.GetComponent<UIScrollView>().enabled = true;
        }
        else
        {
            grd.GetComponent<UIScrollView>().enabled = false;
        }
    }

    void OnButtonClicked(object sender, object data)
    {

    }
    public void ChangeFontSize(int size)
    {
        // Each direct child of Scroll View is a row and must have both Label and Label1.
        foreach (Transform tran in transform.FindChild("Scroll View"))
        {
            tran.FindChild("Label").GetComponent<UILabel>().fontSize = size;
            tran.FindChild("Label1").GetComponent<UILabel>().fontSize = size;
        }
        // A coroutine cannot be started on an inactive object, so in that case the relayout is
        // postponed to OnEnable through isReload.
        if (gameObject.activeInHierarchy)
        {
            StopCoroutine("LoadAgain");
            StartCoroutine("LoadAgain");
        }
        else
        {
            isReload = true;
        }
    }
    public void ChangeLineWidth(int size)
    {
        foreach (Transform tran in transform.FindChild("Scroll View"))
        {
            tran.FindChild("Label").GetComponent<UILabel>().spacingY = size;
            tran.FindChild("Label1").GetComponent<UILabel>().spacingY = size;
        }
        if (gameObject.activeInHierarchy)
        {
            StopCoroutine("LoadAgain");
            StartCoroutine("LoadAgain");
        }
        else
        {
            isReload = true;
        }
    }

    IEnumerator LoadAgain()
    {
        // Waits one frame so that the label heights read below reflect the font size or spacing
        // just changed.
        yield return null;
        float postran = 0;
        int range = 0;
        Transform transcroll = transform.FindChild("Scroll View");
        for (int i = 0; i < transcroll.childCount; i++)
        {
            // gán giá trị vị trí
            Transform tran = transcroll.GetChild(i);

            Transform lb = tran.FindChild("Label");

            range = lb.GetComponent<UIWidget>().height;

            // A non-empty Label1 text is what marks a row as having a subtitle; LoadDataToGrid
            // clears this text when there is none.
            if (!string.IsNullOrEmpty(tran.FindChild("Label1").GetComponent<UILabel>().text))
            {
                tran.FindChild("Label1").localPosition = lb.localPosition - new Vector3(0, lb.GetComponent<UIWidget>().height + 10);
                range += tran.FindChild("Label1").GetComponent<UIWidget>().height;
            }

            // Unlike the first layout, the slider is placed range + 20 below the title itself,
            // where range already includes the subtitle height.
            tran.FindChild("Slider").localPosition = tran.FindChild("Label").localPosition - new Vector3(0, (range + 20));
            tran.FindChild("Slider").GetComponent<UISlider>().value = 0;
            range += 42;
            // Lấy độ dài của collider  
            if (range + 20 < 100)
            {
                range = 80;
            }
            UIWidget widgetSp = tran.FindChild("Sprite").GetComponent<UIWidget>();

            widgetSp.height = range + 20;

            BoxCollider box = tran.GetComponent<BoxCollider>();
            box.size = new Vector3(widgetSp.width, widgetSp.height + 10, 0);
            box.center = new Vector3(0, -(widgetSp.height - 100) / 2, 0);
          
            tran.localPosition = new Vector3(0, -postran, 0);

            // cộng thêm giá trị cho biến
            postran += range + 30;
        }

        // tính toán vị trí của câu hỏi cuối cùng
        Transform translast = transcroll.GetChild(transcroll.childCount - 1);

        float heighttranlast = -translast.localPosition.y;

        // Lấy height của Sprite để tính trung tâm của đối tượng.
        float transprite = translast.FindChild("Sprite").GetComponent<UIWidget>().height;

        // Kiểm tra xem nếu nhỏ hơn hoặc bằng 850 thì tắt Scrollview xuống.
        if (heighttranlast + (transprite / 2) > 850)
        {
            transcroll.GetComponent<UIScrollView>().enabled = true;
        }
        else
        {
            transcroll.GetComponent<UIScrollView>().enabled = false;
        }

        // Returns the list to its top position and clears the clip offset after the rows have been
        // re-stacked.
        transform.FindChild("Scroll View").GetComponent<UIScrollView>().ResetPosition();
        transform.FindChild("Scroll View").localPosition = new Vector3(0, 338, 0);
        transform.FindChild("Scroll View").GetComponent<UIPanel>().clipOffset = Vector2.zero;
    }

    /// <summary>
    /// Set when a relayout was requested while the object was inactive. It is never cleared here,
    /// so every later enable re-runs LoadAgain.
    /// </summary>
    bool isReload;
    void OnEnable()
    {
        if (isReload)
        {
            StopCoroutine("LoadAgain");
            StartCoroutine("LoadAgain");
        }
    }
}
