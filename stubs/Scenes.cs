// Unity のシーンの代わり（スタンドイン）: スクリプトが名前で開くシーンごとに、public フィールドの名前のオブジェクトを作り、ボタンをメソッドにつなぐ
// 本物のシーンではありません。絵はなく、c05Gazou の画像は空のプレースホルダーです
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a scene by name as one flat list of new GameObjects: each public field of the scene
/// script gets its own object, and each handler gets a Button named after its method. Stage scenes
/// also get the shared cCom and cSeikai objects. Unlike a Unity scene, there is no hierarchy and no
/// artwork, and the answers are hidden Text objects.
/// </summary>
public static class Scenes
{
	//ステージ 1～8 のシーン名（scSelect のステージ名テキスト）。9, 10 のシーンはまだない
	public static readonly string[] STAGE_NAMES = { "c00Num", "c01Col", "c02Abc", "c03OnOff", "c04Yonsumi", "c05Gazou", "c06Kaiten", "c07Takasa", "c08Stage", "c09Stage" };

	static List<GameObject> objs;

	public static List<GameObject> Build(string name)//シーンがなければ null
	{
		objs = new List<GameObject>();
		switch (name)
		{
			case "scTitle":
				cTitle title = Add<cTitle>(name);
				title.txtTaiSei = Txt("txtTaiSei", "1");//体験版
				title.TextTaiOnly = Txt("TextTaiOnly", "体験版");
				Btns(title.PushStartButton);
				break;

			case "scSelect":
				cSelect select = Add<cSelect>(name);
				select.panelOya = Obj("panelOya");
				for (int i = 0; i < 10; i++)
				{
					select.txtStageName[i] = Txt("txtStageName" + i, STAGE_NAMES[i]);
					select.buttonStage[i] = Obj("buttonStage" + i, new Button(select.PushButton, i), new Image());
				}
				select.buttonArigatou = Obj("buttonArigatou", new Button(select.PushArigatou));
				Btns(select.PushToTitle);
				break;

			case "scSeikaiNo":
				cSeikaiNo seikaiNo = Add<cSeikaiNo>(name);
				Btns(seikaiNo.Push_Modoru_Button, seikaiNo.Push_Stage_Select_Button, seikaiNo.Push_Hint_Button, seikaiNo.Push_Kotae_Button);
				break;

			case "scTitleArigato":
				cArigatou arigatou = Add<cArigatou>(name);
				Btns(arigatou.PushStageSelect, arigatou.PushToTitle);
				break;

			default:
				// Any name outside index 0 to 7 of STAGE_NAMES returns null here, and
				// UnityPlayer.Open then leaves the current scene open.
				if (Array.IndexOf(STAGE_NAMES, name) is < 0 or >= 8)
				{
					return null;
				}
				Room(name);
				break;
		}
		return objs;
	}

	static void Room(string name)
	{
		cCom com = Add<cCom>("objCom");
		com.panelOya = Obj("panelOya");
		com.buttonMigi = Obj("buttonMigi", new Button(com.PushButtonMigi));
		com.buttonHidari = Obj("buttonHidari", new Button(com.PushButtonHidari));
		Btns(com.PushButtonInput, com.PushButton_To_01, com.PushButton_To_SEIKAI02, com.PushStageSelect);
		cSeikai seikai = Add<cSeikai>("objSeikai");
		Btns(seikai.Push_Stage_Select_Button);
		GameObject objCom = com.gameObject;

		switch (name)
		{
			case "c00Num":
				c00Num num = Add<c00Num>(name);
				num.objCom = objCom;
				num.txtNum01 = Txt("txtNum01", "0");
				num.txtNum02 = Txt("txtNum02", "0");
				num.txtNum03 = Txt("txtNum03", "0");
				GameObject[] numAns = Answers("txtNumAns", "1", "2", "3");
				num.txtNumAns01 = numAns[0];
				num.txtNumAns02 = numAns[1];
				num.txtNumAns03 = numAns[2];
				Btns(num.PushButton01, num.PushButton02, num.PushButton03, num.PushButtonCheck);
				break;

			case "c01Col":
				c01Col col = Add<c01Col>(name);
				col.objCom = objCom;
				Action[] colPush = { col.PushButton01, col.PushButton02, col.PushButton03 };
				for (int i = 0; i < 3; i++)
				{
					col.ButtonIn[i] = Obj("ButtonIn" + i, new Button(colPush[i]), new Image());
				}
				col.txtColAns = Answers("txtColAns", "1", "2", "3");//青、黄、緑
				Btns(col.PushButtonCheck);
				break;

			case "c02Abc":
				c02Abc abc = Add<c02Abc>(name);
				abc.objCom = objCom;
				for (int i = 0; i < 4; i++)
				{
					abc.txtAbc[i] = Txt("txtAbc" + i, "");
				}
				abc.txtAbcAns = Answers("txtAbcAns", "B", "A", "B", "Y");
				Btns(abc.PushButton01Ue, abc.PushButton01Shita, abc.PushButton02Ue, abc.PushButton02Shita,
					abc.PushButton03Ue, abc.PushButton03Shita, abc.PushButton04Ue, abc.PushButton04Shita, abc.PushButtonCheck);
				break;

			case "c03OnOff":
				c03OnOff onOff = Add<c03OnOff>(name);
				onOff.objCom = objCom;
				for (int i = 0; i < 9; i++)
				{
					onOff.ButtonIn[i] = Obj("ButtonIn" + i, new Button(onOff.PushButton, i), new Image());
				}
				onOff.txtOnOffAns = Answers("txtOnOffAns", "1", "0", "1", "0", "1", "0", "1", "0", "1");
				Btns(onOff.PushButtonCheck);
				break;

			case "c04Yonsumi":
				c04Yonsumi yonsumi = Add<c04Yonsumi>(name);
				yonsumi.objCom = objCom;
				yonsumi.txtYonsumiAns = Answers("txtYonsumiAns", "0", "1", "2", "3", "0");
				Btns(yonsumi.PushButton01, yonsumi.PushButton02, yonsumi.PushButton03, yonsumi.PushButton04);
				break;

			case "c05Gazou":
				c05Gazou gazou = Add<c05Gazou>(name);
				gazou.objCom = objCom;
				Action[] gazouPush = { gazou.PushButton01, gazou.PushButton02, gazou.PushButton03 };
				for (int i = 0; i < 4; i++)
				{
					gazou.spGazou[i] = new Sprite { name = "blank" + i };//絵のかわりの空の画像
				}
				for (int i = 0; i < 3; i++)
				{
					gazou.buttonGazou[i] = Obj("buttonGazou" + i, new Button(gazouPush[i]), new Image());
				}
				gazou.txtGazouAns = Answers("txtGazouAns", "1", "2", "3");
				Btns(gazou.PushButtonCheck);
				break;

			case "c06Kaiten":
				c06Kaiten kaiten = Add<c06Kaiten>(name);
				kaiten.objCom = objCom;
				Action[] kaitenPush = { kaiten.PushButton01, kaiten.PushButton02, kaiten.PushButton03 };
				for (int i = 0; i < 3; i++)
				{
					kaiten.buttonGazou[i] = Obj("buttonGazou" + i, new Button(kaitenPush[i]));
				}
				kaiten.txtKaitenAns = Answers("txtKaitenAns", "1", "2", "3");
				Btns(kaiten.PushButtonCheck);
				break;

			case "c07Takasa":
				c07Takasa takasa = Add<c07Takasa>(name);
				takasa.objCom = objCom;
				for (int i = 0; i < 3; i++)
				{
					takasa.ImageTakasa[i] = Obj("ImageTakasa" + i, new Image());
				}
				takasa.txtTakasaAns = Answers("txtTakasaAns", "1", "2", "3");
				Btns(takasa.PushButton01, takasa.PushButton02, takasa.PushButton03, takasa.PushButtonCheck);
				break;
		}
	}

	static GameObject Obj(string name, params Component[] components)
	{
		GameObject obj = new GameObject(name, components);
		objs.Add(obj);
		return obj;
	}

	static T Add<T>(string name) where T : MonoBehaviour, new()
	{
		T behaviour = new T();
		Obj(name, behaviour);
		return behaviour;
	}

	static GameObject Txt(string name, string text)
	{
		return Obj(name, new Text { text = text });
	}

	static GameObject[] Answers(string name, params string[] texts)//こたえは見えないテキスト
	{
		GameObject[] answers = new GameObject[texts.Length];
		for (int i = 0; i < texts.Length; i++)
		{
			answers[i] = Txt(name + i, texts[i]);
			answers[i].SetActive(false);
		}
		return answers;
	}

	static void Btns(params Action[] handlers)//ボタンの名前はメソッドの名前
	{
		foreach (Action handler in handlers)
		{
			Obj(handler.Method.Name, new Button(handler));
		}
	}
}
