/*
 * Runs a quiz screen that shows one question at a time from the list chosen when Dt is set, at
 * most 30 of them. The user's selected answer indices are kept per question index in dapandachon.
 * Each move, by buttons or by a horizontal swipe, first saves the current selections through
 * SaveDanAnDaChon and then redraws through LoadData. _status moves from ViewQues to ViewResult
 * when answers are submitted, to ViewAns when the user chooses to review from ShowResults, and
 * back to ViewQues on finish. Font and spacing changes re-run the layout in LoadAgain.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using System.Linq;

public class LoadQuestion : MonoBehaviour
{


    #region Varible

    /// <summary>
    /// Truyền trạng thái ứng với bên ngoài
    /// </summary>
    public StatusPage _status;
    public GameObject Body;
    public ShowResults ShowRe;
    public Transform tranControlBot;
    public UILabel lbTitle;

    /// <summary>
    /// The exam currently loaded; its setter picks the question list and resets all answer state.
    /// </summary>
    private DeThi _dt;
    // Biến dùng để chứa giá trị là bắt đầu trở câu hỏi bắt đầu từ 0
    private int _quesdis;
    public ShowConfirm _showConfirm;
    /// <summary>
    /// list chứa một số câu hỏi
    /// </summary>
    private List<CauHoi> _listcauhoi;

    /// <summary>
    /// lưu trữ câu trả lời của người thi
    /// </summary>
    private List<DapAnInfo> dapandachon = new List<DapAnInfo>();
    /// <summary>
    /// Câu hỏi dùng để hiển thị
    /// </summary>
    private CauHoi chdis = new CauHoi();

    //đối tượng hỗ trợ trong việc di chyển câu hỏi bằng cử chỉ mouse
    public Transform tranlistoff;
    /// <summary>
    /// tranMp3's position is the top reference: the translation line, the question text and the
    /// answer list are all placed at offsets below it.
    /// </summary>
    public Transform tranlistanswers, tranques, tranImage, tranMp3, tranTran;
    #endregion

    #region Unity Function

    /// <summary>
    /// Pointer position at press time; on release it is compared with the release position to
    /// detect a swipe.
    /// </summary>
    private Vector3 vecmousold;

    // Use this for initialization
    void Start()
    {
        // The clip window is the screen width by 730; the same 730 decides later whether a long
        // question needs scrolling.
        GetComponent<UIPanel>().baseClipRegion = new Vector4(0, 44, AppManager.width, 730);
        // addEvent
        Tools.GetControlChi(tranControlBot, "btnBack").GetComponent<OnCbbClick>().OnClicked += OnButtonBackClicked;
        Tools.GetControlChi(tranControlBot, "btnNext").GetComponent<OnCbbClick>().OnClicked += OnButtonNextClicked;
        Tools.GetControlChi(tranControlBot, "btnSubmit").GetComponent<OnCbbClick>().OnClicked += OnButtonSubmitClicked;
        ShowRe.onBtnOkClick += onShowReClicked;

        // Assigning through the property also refreshes the "n/total" title, once a question list
        // is present.
        Quesnowdis = 0;

        _showConfirm.OnClicked += OnConfirmClicked;

        GetComponent<UIScrollView>().movement = UIScrollView.Movement.Vertical;

        if (PlayerPrefs.GetInt("FontSize") != 27)
        {
            ChangeFontSize(PlayerPrefs.GetInt("FontSize"));
        }
        if (PlayerPrefs.GetInt("LineWidth") != 0)
        {
            ChangeLineWidth(PlayerPrefs.GetInt("LineWidth"));
        }


    }
    /// <summary>
    /// "1" ends the session and "0" starts answer review from the first question; any other payload
    /// does nothing.
    /// </summary>
    void onShowReClicked(object sender, object data)
    {
        if (data.ToString().Equals("1"))
        {
            btnFinishClick();
        }

        // nguoi lua chon xem lai cac cau hoi
        if (data.ToString().Equals("0"))
        {
            _status = StatusPage.ViewAns;
            ShowRe.gameObject.SetActive(false);
            Quesnowdis = 0;
            LoadData();
        }
    }


    /// <summary>
    /// The list screen's alpha is set to 0 before it is activated, so the 0.3 second tween fades it
    /// in from fully transparent.
    /// </summary>
    void btnFinishClick()
    {
        lbTitle.text = string.Empty;
        _status = StatusPage.ViewQues;
        ShowRe.gameObject.SetActive(false);
        transform.parent.gameObject.SetActive(false);
        // Thiết lập giá trị trong suốt
        tranlistoff.GetComponent<UIWidget>().alpha = 0;
        tranlistoff.gameObject.SetActive(true);
        TweenAlpha.Begin(tranlistoff.gameObject, 0.3f, 1.0f);
    }
    /// <summary>
    /// "1" saves and shows results the same way as the submit path; any other payload fades the
    /// parent back to full alpha.
    /// </summary>
    void OnConfirmClicked(object sender, object data)
    {
        if (data.ToString().Equals("1"))
        {
            // Thiết lập trạng thái hiển thị của màn hình hiển thị kết quả.
            AppManager._stt = AppManager.StatusScreen.DisplayListOff;
            // Gán giá trị mặc định cho biến.
            if (Dt.CauHoi == null)
            {
                return;
            }

            SaveDanAnDaChon();

            StartCoroutine(Run(dapandachon, Dt));
        }
        else
        {
            // Tắt menu hội thoại đi
            TweenAlpha.Begin(transform.parent.gameObject, 0.3f, 1.0f);
        }

    }

    /// <summary>
    /// The 0.3 second wait matches the length of the fade tweens used on this screen.
    /// </summary>
    IEnumerator Run(List<DapAnInfo> a, DeThi dt)
    {
        yield return new WaitForSeconds(0.3f);
        ShowRe.Show(a, _listcauhoi);
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            vecmousold = Input.mousePosition;
        }

        if (Input.GetMouseButtonUp(0))
        {
            float changex = Input.mousePosition.x - vecmousold.x;
            float changey = Input.mousePosition.y - vecmousold.y;

            // Ignores a release that moved less than 10 pixels sideways, or one that moved more
            // vertically than horizontally, so taps and vertical scrolls do not change the
            // question.
            if (Mathf.Abs(changex) < 10 || Mathf.Abs(changex) < Mathf.Abs(changey))
                return;

            // Chuyển đi câu khác bằng cách vuốt mouse
            if (changex < 0)
            {
                if (Quesnowdis != listcauhoi.Count - 1)
                {
                    NextQuestion();
                }
            }
            else
            {
                // Trở lại câu trước bằng cách chạy 
                if (Quesnowdis != 0)
                {
                    BackQuestion();
                }
            }
        }
    }

    #endregion

    #region Custom Function

    /// <summary>
    /// xử lí hiển thị nội dung câu hỏi
    /// </summary>
    public void LoadData()
    {

        // Each call returns the scroll view to the top before drawing the question at Quesnowdis.
        AppManager._stt = AppManager.StatusScreen.DisplayCauHoi;

        GetComponent<UIScrollView>().ResetPosition();

        transform.localPosition = Vector3.zero;

        GetComponent<UIPanel>().clipOffset = Vector2.zero;

        // thiết lập giá trị mặc định
        if (listcauhoi == null)
        {
            return;
        }

        chdis = listcauhoi[Quesnowdis];

        float rang = 0;
        // An optional translation line goes directly under tranMp3 and pushes the question text
        // down by 40.
        if (!string.IsNullOrEmpty(chdis.Tran))
        {
            tranTran.GetComponent<SetTran>().SetTranLabel(chdis.Tran);
            tranTran.gameObject.SetActive(true);
            tranTran.localPosition = tranMp3.localPosition - new Vector3(0, rang);
            rang += 40;
        }
        else
        {
            tranTran.gameObject.SetActive(false);
        }

        // Hiển thị nội dung câu hỏi
        tranques.GetComponent<UILabel>().text = chdis.NoiDung;
        tranques.localPosition = tranMp3.localPosition - new Vector3(0, rang);
        // Set vị trí phù hợp với câu hỏi
        StartCoroutine("SetPosListAnswers", rang);
        // Xử lí show answers.
        if (chdis.DapAn != null && chdis.DapAn != new List<DapAn>())
        {
            // hiển thị
            tranlistanswers.gameObject.SetActive(true);

            // biến temp chứa dữ liệu  đáp án
            List<DapAn> data = chdis.DapAn;

            List<string> listtemp = new List<string>();
            foreach (DapAn da in data)
            {
                listtemp.Add(da.NoiDung);
            }
            tranlistanswers.GetComponent<listCheckBox>().Value = listtemp;

            List<int> listdachon = new List<int>();

            // Restores any selections saved earlier for this index, so the checkboxes show them
            // again on revisit.
            var query = dapandachon.Where(row => row.stt == Quesnowdis);  // Lấy hết hàng ra khi mà thuộc tính stt bằng giá trị index hiện tại.
            if (query.Any())
            {
                listdachon = query.ToList()[0].dapandachon;
            }
            StartCoroutine(SetDapAn(tranlistanswers, listdachon, data, chdis.GiaiThich));
        }
        else
        {
            tranlistanswers.gameObject.SetActive(false);

            // With no answer list, scrolling is enabled only when the question text is taller than
            // the 730 clip height.
            if (tranques.GetComponent<UIWidget>().height > 730)
            {
                GetComponent<UIScrollView>().enabled = true;
            }
            else
            {
                GetComponent<UIScrollView>().enabled = false;
            }
        }
        // The back and next buttons are hidden on the first and last question respectively.
        if (Quesnowdis == 0)
        {
            tranControlBot.FindChild("btnBack").gameObject.SetActive(false);
        }
        else
        {
            tranControlBot.FindChild("btnBack").gameObject.SetActive(true);
        }
        if (Quesnowdis == listcauhoi.Count - 1)
        {
            tranControlBot.FindChild("btnNext").gameObject.SetActive(false);
        }
        else
        {
            tranControlBot.FindChild("btnNext").gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Runs one frame after the answer texts are assigned to listCheckBox, then applies the saved
    /// selections, the page status, the correct answers and the trimmed explanation.
    /// </summary>
    private IEnumerator SetDapAn(Transform tranlistanswers, List<int> listdachon, List<DapAn> listdapan, string giaithich)
    {
        yield return null;
        tranlistanswers.GetComponent<listCheckBox>().SetEnableAtIndex(listdachon);
        tranlistanswers.GetComponent<listCheckBox>().SetLoadQuesStatus(_status);
        tranlistanswers.GetComponent<listCheckBox>().LoadAnswerTrue(_status, listdapan);
        tranlistanswers.GetComponent<listCheckBox>().SetTextLabel(giaithich.Trim());
    }

    IEnumerator SetPosListAnswers(float rang)
    {
        yield return null;
        float range = tranques.GetComponent<UIWidget>().height;
        // The answer list goes 30 below the bottom of the question text. For example, with rang 40
        // and a text height of 200, it sits 270 below tranMp3.
        tranlistanswers.localPosition = tranMp3.localPosition - new Vector3(0, rang + range + 30);
        BoxCollider box = tranques.GetComponent<BoxCollider>();
        box.size = new Vector3(tranques.GetComponent<UIWidget>().width, tranques.GetComponent<UIWidget>().height, 0);
        // The collider matches the label's size and is centred half its width to the right and
        // half its height down from the label's position.
        box.center = new Vector3(tranques.GetComponent<UIWidget>().width / 2, -(tranques.GetComponent<UIWidget>().height / 2), 0);
    }
    public DeThi Dt
    {
        get { return _dt; }
        set
        {
            _dt = value;
            dapandachon = new List<DapAnInfo>();
            _status = StatusPage.ViewQues;
            ShowRe.gameObject.SetActive(false);

            // Exams with 30 or fewer questions are used whole and in order. Larger exams get 30
            // distinct random questions: the SortedList only records indices already drawn, so
            // repeated draws are skipped, and the questions keep the order in which they were
            // drawn.
            if (_dt.CauHoi.Count <= 30)
            {
                _listcauhoi = _dt.CauHoi;
            }
            else
            {
                _listcauhoi = new List<CauHoi>();
                System.Collections.SortedList sort = new System.Collections.SortedList();
                int i = 0;
                while (_listcauhoi.Count != 30)
                {
                    i = UnityEngine.Random.Range(0, _dt.CauHoi.Count);
                    if (!sort.ContainsKey(i))
                    {
                        sort.Add(i, string.Empty);
                        _listcauhoi.Add(_dt.CauHoi[i]);
                    }
                }
            }
            Quesnowdis = 0;
        }
    }
    /// <summary>
    /// Property hứng câu hỏi
    /// </summary>
    public int Quesnowdis
    {
        get
        {
            return _quesdis;
        }
        set
        {
            // For example, index 4 of 30 questions shows "5/30".
            _quesdis = value;
            if (lbTitle != null && listcauhoi != null)
            {
                lbTitle.text = (_quesdis + 1).ToString() + "/" + listcauhoi.Count;
            }
        }
    }

    /// <summary>
    /// Gọi đến nhảy đến câu hỏi kế tiếp
    /// </summary>
    public void NextQuestion()
    {
        if (_status == StatusPage.ViewResult)
        {
            return;
        }
        // Saves before the index changes, because SaveDanAnDaChon files the selections under the
        // current Quesnowdis.
        SaveDanAnDaChon();
        if (Quesnowdis < listcauhoi.Count - 1)
        {
            // Checked on the index before it moves: the banner flag is set when leaving indices 2,
            // 7, 12 and so on, and the full-screen flag when leaving 7, 17 or 27.
            if ((Quesnowdis - 2) % 5 == 0)
            {
                AdmobEvent.isShow = true;
            }
            if (Quesnowdis == 7 || Quesnowdis == 17 || Quesnowdis == 27)
            {
                AdmobEvent.isLoadFullAds = true;
            }
            Debug.Log("Questione : " + Quesnowdis);
            Quesnowdis++;
            LoadData();
        }
    }
    /// <summary>
    /// Gọi đến trở về câu hỏi trước đó
    /// </summary>
    public void BackQuestion()
    {
        if (_status == StatusPage.ViewResult)
        {
            return;
        }
        SaveDanAnDaChon();
        if (Quesnowdis > 0)
        {
            if ((Quesnowdis - 2) % 5 == 0)
            {
                AdmobEvent.isShow = true;
            }
            if (Quesnowdis == 7 || Quesnowdis == 17 || Quesnowdis == 27)
            {
                AdmobEvent.isLoadFullAds = true;
            }
            Debug.Log("Questione : " + Quesnowdis);
            Quesnowdis--;
            LoadData();
        }
    }
    /// <summary>
    /// Property hứng danh sách câu hỏi
    /// </summary>
    public List<CauHoi> listcauhoi
    {
        get
        {
            return _listcauhoi;
        }
        // Unlike Dt, which writes the backing field, assigning here clears every saved answer.
        set
        {
            _listcauhoi = value;
            dapandachon = new List<DapAnInfo>();
        }
    }

    void OnButtonBackClicked(object sender, object data)
    {
        // Button navigation is allowed only while the static listCheckBox status is Success;
        // swipes in Update skip this check.
        if (listCheckBox._status == Status.Success)
        {
            BackQuestion();
        }

    }
    void OnButtonNextClicked(object sender, object data)
    {
        if (listCheckBox._status == Status.Success)
        {
            NextQuestion();
        }
    }


    public void OnButtonSubmitClicked(object sender, object data)
    {
        // _status becomes ViewResult before the ViewAns check below, so one click never both
        // submits and finishes.
        if (_status == StatusPage.ViewQues)
        {
            _status = StatusPage.ViewResult;
            // Thiết lập trạng thái hiển thị của màn hình hiển thị kết quả.
            AppManager._stt = AppManager.StatusScreen.DisplayListOff;
            // Gán giá trị mặc định cho biến.
            if (Dt.CauHoi == null)
            {
                return;
            }

            SaveDanAnDaChon();

            StartCoroutine(Run(dapandachon, Dt));
        }

        if (_status == StatusPage.ViewAns)
        {
            btnFinishClick();
        }
    }
    /// <summary>
    /// Replaces the stored entry for the current index, or adds one, using the checkbox indices
    /// selected right now. The Where query is lazy and runs again at each Any or ToList call, so
    /// the entry found is the same one that gets removed. The fresh entry is then appended, which
    /// leaves exactly one entry per index.
    /// </summary>
    private void SaveDanAnDaChon()
    {
        DapAnInfo dapandachuaxong = new DapAnInfo();

        var query = dapandachon.Where(row => row.stt == Quesnowdis);  // Lấy hết hàng ra khi mà thuộc tính stt bằng giá trị index hiện tại.
        if (query.Any())
        {
            dapandachuaxong = query.ToList()[0];
        }
        else
        {
            dapandachuaxong.stt = Quesnowdis;
        }
        dapandachuaxong.dapandachon = tranlistanswers.GetComponent<listCheckBox>().GetIndexSelected();

        if (query.Any())
        {
            dapandachon.Remove(query.ToList()[0]);
        }
        dapandachon.Add(dapandachuaxong);

    }
    #endregion

    #region ChangeSize

    public void ChangeFontSize(int size)
    {
        // Child "0" is the question label; each child of "1" is either a label itself or holds one
        // named Label.
        transform.FindChild("0").GetComponent<UILabel>().fontSize = size;
        foreach (Transform tran in transform.FindChild("1"))
        {
            if (tran.GetComponent<UILabel>() == null)
                tran.FindChild("Label").GetComponent<UILabel>().fontSize = size;
            else
                tran.GetComponent<UILabel>().fontSize = size;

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

    public void ChangeLineWidth(int width)
    {
        transform.FindChild("0").GetComponent<UILabel>().spacingY = width;
        foreach (Transform tran in transform.FindChild("1"))
        {
            if (tran.GetComponent<UILabel>() == null)
                tran.FindChild("Label").GetComponent<UILabel>().spacingY = width;
            else
                tran.GetComponent<UILabel>().spacingY = width;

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

    /// <summary>
    /// Repeats LoadData's layout for the question already on screen, one frame after a font or
    /// spacing change, so new text heights are used. It does not reset the scroll position or the
    /// navigation buttons.
    /// </summary>
    IEnumerator LoadAgain()
    {
        yield return null;
        float rang = 0;
        if (!string.IsNullOrEmpty(chdis.Tran))
        {
            tranTran.GetComponent<SetTran>().SetTranLabel(chdis.Tran);
            tranTran.gameObject.SetActive(true);
            tranTran.localPosition = tranMp3.localPosition - new Vector3(0, rang);
            rang += 40;
        }
        else
        {
            tranTran.gameObject.SetActive(false);
        }

        // Hiển thị nội dung câu hỏi
        tranques.GetComponent<UILabel>().text = chdis.NoiDung;
        tranques.localPosition = tranMp3.localPosition - new Vector3(0, rang);
        // Set vị trí phù hợp với câu hỏi
        StopCoroutine("SetPosListAnswers");
        StartCoroutine("SetPosListAnswers", rang);
        // Xử lí show answers.
        if (chdis.DapAn != null && chdis.DapAn != new List<DapAn>())
        {
            // hiển thị
            tranlistanswers.gameObject.SetActive(true);

            // biến temp chứa dữ liệu  đáp án
            List<DapAn> data = chdis.DapAn;

            List<string> listtemp = new List<string>();
            foreach (DapAn da in data)
            {
                listtemp.Add(da.NoiDung);
            }
            tranlistanswers.GetComponent<listCheckBox>().Value = listtemp;

            List<int> listdachon = new List<int>();

            var query = dapandachon.Where(row => row.stt == Quesnowdis);  // Lấy hết hàng ra khi mà thuộc tính stt bằng giá trị index hiện tại.
            if (query.Any())
            {
                listdachon = query.ToList()[0].dapandachon;
            }
            StartCoroutine(SetDapAn(tranlistanswers, listdachon, data, chdis.GiaiThich));
        }
        else
        {

            tranlistanswers.gameObject.SetActive(false);
            if (tranques.GetComponent<UIWidget>().height > 730)
            {
                GetComponent<UIScrollView>().enabled = true;
            }
            else
            {
                GetComponent<UIScrollView>().enabled = false;
            }
        }
    }



    private bool isReload;


    void OnEnable()
    {

        if (isReload)
        {
            // The flag is cleared so that a later enable does not repeat the relayout.
            isReload = !isReload;
            StartCoroutine(LoadAgain());
        }
    }


    #endregion
}

/// <summary>
/// stt is the question's index in listcauhoi and dapandachon holds the selected option indices for
/// it.
/// </summary>
public class DapAnInfo
{
    public int stt { get; set; }
    public List<int> dapandachon { get; set; }
}
