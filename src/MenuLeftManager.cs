/*
 * A settings panel where plus and minus buttons change the font size and line spacing of the
 * preview label lbTest, starting from the values saved in PlayerPrefs. Clicking the background
 * fades the panel out over 0.3 seconds, then deactivates it. On that click it raises OnResize with
 * the preview's line spacing first and its font size second.
 */
using UnityEngine;
using System.Collections;

public class MenuLeftManager : MonoBehaviour
{


    UILabel lbTest;
    // Use this for initialization

    // Sự kiện thay đổi kích thước giao diện
    public event OnButtonClick OnResize;
    void Start()
    {
        lbTest = transform.FindChild("lbTest").GetComponent<UILabel>();
        #region Even
        transform.FindChild("Background").GetComponent<btnClickReturnValue>().onClicked += btnBackgroundClicked;

        Transform lineWidth = transform.FindChild("LineWidth");

        lineWidth.FindChild("lbLWAdd").GetComponent<btnClickReturnValue>().onClicked += LineWidth;
        lineWidth.FindChild("lbLWPre").GetComponent<btnClickReturnValue>().onClicked += LineWidth;

        Transform fontSize = transform.FindChild("FontSize");
        fontSize.FindChild("lbFSAdd").GetComponent<btnClickReturnValue>().onClicked += FontSize;
        fontSize.FindChild("lbFSPre").GetComponent<btnClickReturnValue>().onClicked += FontSize;
        #endregion

        transform.FindChild("lbTest").GetComponent<UILabel>().fontSize = PlayerPrefs.GetInt("FontSize");
        transform.FindChild("lbTest").GetComponent<UILabel>().spacingY = PlayerPrefs.GetInt("LineWidth");
    }

    void btnBackgroundClicked(object sender, object data)
    {
        TweenAlpha.Begin(gameObject, 0.3f, 0);
        StartCoroutine(Run());
        if (OnResize != null)
        {
            // The values are read from the preview label, so whatever the buttons last set is what
            // listeners get.
            OnResize(transform.FindChild("lbTest").GetComponent<UILabel>().spacingY, transform.FindChild("lbTest").GetComponent<UILabel>().fontSize);
        }

    }

    IEnumerator Run()
    {
        yield return new WaitForSeconds(0.3f);
        gameObject.SetActive(false);
    }

    // Khi chọn size để thay đổi đơn vị fontSize
    void FontSize(object sender, object data)
    {
        print("font size" + data.ToString());
        // A payload of "1" grows the font by 2; any other payload shrinks it by 2, with no lower
        // bound checked here.
        if (data.ToString().Equals("1"))
        {
            lbTest.fontSize += 2;

        }
        else
        {
            lbTest.fontSize -= 2;
        }
    }

    void LineWidth(object sender, object data)
    {
        print("line width" + data.ToString());
        if (data.ToString().Equals("1"))
        {
            lbTest.spacingY += 2;
        }
        else
        {
            // Spacing is reduced by 2 only when it is not already 0, so starting from an even
            // value it never drops below 0.
            if (lbTest.spacingY != 0)
            {
                lbTest.spacingY -= 2;
            }
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
