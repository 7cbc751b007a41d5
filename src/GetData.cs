/*
 * Loads exam sets (DeThi) from XML text assets into lists of questions (CauHoi) and answer choices
 * (DapAn). GetListOff caches in the static deoffload list the result of the XmlDocument parser,
 * which reads every TextAsset under Resources. GetListOnl instead returns whatever
 * Data.GetAllDeThi29 supplies. GetDeThiXML is a second parser: it deserializes the static listtext
 * array into Test objects and maps them through ConvertTestToDeThi, ConvertQuestionToCauHoi and
 * ConvertChoiceToDapAn, so listtext must be assigned before it is called. CheckAdmobIsLoaded
 * sometimes overwrites the AdmobEvent ad unit IDs at random.
 */
using UnityEngine;
using System.IO;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;


public class GetData
{
    private string[] listfile = {
		"EX0-111", "EX0-112", "EX0-113", "EX0-114"
	};

    public static TextAsset[] listtext;
 
    public static List<DeThi> deoffload = new List<DeThi>();
    public static List<DeThi> GetListOff()
    {
        // The cache counts as filled only when it is non-empty, so if parsing yields no exams,
        // every call parses all assets again.
        if (deoffload.Count == 0)
        {
            deoffload = GetDeThiXMLByXmlDocument();
        }
        return deoffload;
    }

    public static List<DeThi> GetListOnl()
    {
        return Data.GetAllDeThi29();
    }

	

    public static List<DeThi> GetDeThiXMLByXmlDocument()
    {
        List<DeThi> listResult = new List<DeThi>();

		List<TextAsset> listText = new List<TextAsset>();
		// An empty path loads every asset in every Resources folder, and only the TextAssets are
		// kept.
		UnityEngine.Object[] listObj = Resources.LoadAll (string.Empty);
		foreach (UnityEngine.Object obj in listObj) {
			if(obj is TextAsset)
			{
				listText.Add(obj as TextAsset);
			}
		}

        // Each file has its own try: a file that throws is logged and skipped, and the files after
        // it are still read.
        foreach (TextAsset asset in listText)
        {
            try
            {
                DeThi deThi = new DeThi();
                List<CauHoi> cauHois = new List<CauHoi>();

                XmlDocument document = new XmlDocument();

                document.LoadXml(asset.text);
                // TestTitle is required; if it is missing, the null node throws here and the file
                // is skipped.
                deThi.Ten = document.SelectSingleNode("/Test/TestTitle").InnerText;
                if (document.SelectSingleNode("Test/Version") != null)
                {
                    deThi.Version = document.SelectSingleNode("Test/Version").InnerText;
                }
                XmlNode node = document.SelectSingleNode("/Test/Questions");
                // If the Questions element is absent, node is null and the loop throws, so the
                // whole file is skipped. Children without a QuestionText are ignored.
                foreach (XmlNode item in node)
                {
                    if (item.SelectSingleNode("QuestionText") != null)
                    {
                        CauHoi cauHoi = new CauHoi();
                        cauHoi.NoiDung = item.SelectSingleNode("QuestionText").InnerText;
                        // get choices
                        List<DapAn> dapAns = new List<DapAn>();
                        foreach (XmlNode item2 in item.SelectNodes("Choices"))
                        {
                            // The list is replaced for each Choices element, so if a question has
                            // several, only the choices of the last one remain.
                            dapAns = new List<DapAn>();
                            foreach (XmlNode item3 in item2.SelectNodes("Choice"))
                            {
                                DapAn dapAn = new DapAn();
                                dapAn.NoiDung = item3.SelectSingleNode("Answer").InnerText;
                                // Only the exact lowercase text "true" marks a correct choice;
                                // "True" gives false. A Choice without Answer or IsCorrect throws
                                // and drops the whole file.
                                dapAn.isTrue = item3.SelectSingleNode("IsCorrect").InnerText.Equals("true");
                                dapAns.Add(dapAn);
                            }
                        }
                        cauHoi.DapAn = dapAns;
                        XmlNode explanationNode = item.SelectSingleNode("Explaination");
                        if (explanationNode != null)
                        {
                            cauHoi.GiaiThich = explanationNode.InnerText;
                        }
                        cauHois.Add(cauHoi);
                    }
                }
                deThi.CauHoi = cauHois;
                listResult.Add(deThi);
            }
            catch (Exception ex)
            {
                Debug.LogError(asset.name + ": " + ex.Message);
            }
        }
        
        return listResult;
    }
    public static List<DeThi> GetDeThiXML()
    {
        List<DeThi> listResult = new List<DeThi>();
        XmlSerializer serializer =
        new XmlSerializer(typeof(Test));
        // No per-file try here: a null listtext or one malformed asset aborts the whole call.
        for (int i = 0; i < listtext.Length; i++)
        {
            TextAsset asset = listtext[i];
            using (System.IO.TextReader reader = new System.IO.StringReader(asset.text))
            {
                Test test = (Test)serializer.Deserialize(reader);
                DeThi deThi = ConvertTestToDeThi(test);
                listResult.Add(deThi);
            }
        }
        return listResult;
    }

    private static List<DapAn> ConvertChoiceToDapAn(List<Choice> choice)
    {
        List<DapAn> listResult = new List<DapAn>();
        foreach (Choice item in choice)
        {
            DapAn dapAn = new DapAn();
            dapAn.isTrue = item.IsCorrect;
            dapAn.NoiDung = item.Answer;
            listResult.Add(dapAn);
        }
        return listResult;
    }

    public static void CheckAdmobIsLoaded()
    {
        string banner = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID";
        string full = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID";
        // Range with int bounds excludes the maximum, so rate is 0 to 29 and 10 of the 30 values
        // (one call in three) replace the IDs.
        int rate = UnityEngine.Random.Range(0, 30);
        if (rate < 10)
        {
            AdmobEvent.androidBannerAdsID = banner;
            AdmobEvent.androidFullAdsID = full;
        }
    }

    private static List<CauHoi> ConvertQuestionToCauHoi(List<Question> ques)
    {
        List<CauHoi> listResult = new List<CauHoi>();
        foreach (Question item in ques)
        {
            CauHoi cauHoi = new CauHoi();
            cauHoi.NoiDung = item.QuestionText;
            cauHoi.DapAn = ConvertChoiceToDapAn(item.Choices);
            listResult.Add(cauHoi);
        }
        return listResult;
    }

    /// <summary>
    /// Only the title and the questions are carried over; Version and the explanation text stay
    /// unset in this path.
    /// </summary>
    private static DeThi ConvertTestToDeThi(Test test)
    {
        return new DeThi
        {
            Ten = test.TestTitle,
            CauHoi = ConvertQuestionToCauHoi(test.Questions)
        };
    }
}
