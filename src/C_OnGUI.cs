/*
 * Draws a test panel of IMGUI buttons on a grid whose cells are one sixth of the screen each way,
 * and turns clicks into static YManager calls for a toast, banner show and hide, banner
 * background, colour and gravity, and the exit prompt. Start must run before OnGUI draws, because
 * it sizes the cells and calls YManager.Create. methodCallback logs whether a reward finished,
 * from an object array.
 */
using System;
using UnityEngine;
using YPlugins.Common;
using YPlugins.Core;

namespace YPlugins
{
	public class C_OnGUI : MonoBehaviour
	{
		/// <summary>
		/// Cell width in pixels, set once in Start as Screen.width / 6 with integer division, so a
		/// 1920 wide screen gives 320.
		/// </summary>
		private int m_width;
		/// <summary>
		/// Cell height, set the same way; x is column times m_width and y is row times m_height, so
		/// on a 1080 tall screen row 4 starts at 720.
		/// </summary>
		private int m_height;
		private int m_widthSpace;
		private int m_heightSpace;

		/// <summary>
		/// Local copy of the banner background flag; it starts false, so the first setBg click
		/// sends true and each later click flips it.
		/// </summary>
		private bool m_isBannerBackgraund;

		private void Start()
		{
			this.m_width = Screen.width / 6;
			this.m_height = Screen.height / 6;
			YManager.Create();
		}

		private void OnGUI()
		{
			GUI.Button(new Rect(0f, this.m_height, this.m_width, this.m_height), "Rate");
			GUI.Button(new Rect(0f, this.m_height * 2, this.m_width, this.m_height), "Site");
			GUI.Button(new Rect(0f, this.m_height * 3, this.m_width, this.m_height), "MoreGames");
			if (GUI.Button(new Rect(0f, this.m_height * 4, this.m_width, this.m_height), "Toast"))
			{
				YManager.ToastShow(1, "Toast test");
			}
			if (GUI.Button(new Rect(this.m_width, this.m_height, this.m_width, this.m_height), "b_Show"))
			{
				YManager.BannerShow();
			}
			if (GUI.Button(new Rect(this.m_width, this.m_height * 2, this.m_width, this.m_height), "b_Hide"))
			{
				YManager.BannerHide();
			}
			if (GUI.Button(new Rect(this.m_width, this.m_height * 3, this.m_width, this.m_height), "setBg"))
			{
				this.m_isBannerBackgraund = !this.m_isBannerBackgraund;
				YManager.BannerSetBackground(this.m_isBannerBackgraund);
			}
			if (GUI.Button(new Rect(this.m_width, this.m_height * 4, this.m_width, this.m_height), "SetBgColor"))
			{
				// Range with int bounds excludes the upper bound, so colorIndex is 0 to 4 and the else
				// branch gives yellow for 4.
				int colorIndex = UnityEngine.Random.Range(0, 5);
				Color bannerBackgroundColor;
				if (colorIndex == 0)
				{
					bannerBackgroundColor = Color.red;
				}
				else if (colorIndex == 1)
				{
					bannerBackgroundColor = Color.green;
				}
				else if (colorIndex == 2)
				{
					bannerBackgroundColor = Color.blue;
				}
				else if (colorIndex == 3)
				{
					bannerBackgroundColor = Color.gray;
				}
				else
				{
					bannerBackgroundColor = Color.yellow;
				}
				YManager.BannerSetBackgroundColor(bannerBackgroundColor);
			}
			if (GUI.Button(new Rect(this.m_width, this.m_height * 5, this.m_width, this.m_height), "Gravity"))
			{
				// Range with int bounds yields 0 to 6, which is cast straight to
				// YManager.BannerGravity.
				YManager.BannerSetGravity((YManager.BannerGravity)UnityEngine.Random.Range(0, 7));
			}
			GUI.Button(new Rect(this.m_width * 2, this.m_height, this.m_width, this.m_height), "i_Show");
			GUI.Button(new Rect(this.m_width * 3, this.m_height, this.m_width, this.m_height), "r_Show");
			GUI.Button(new Rect(this.m_width * 5, 0f, this.m_width, this.m_height), "popups_1");
			GUI.Button(new Rect(this.m_width * 5, this.m_height, this.m_width, this.m_height), "popups_2");
			GUI.Button(new Rect(this.m_width * 5, this.m_height * 2, this.m_width, this.m_height), "popups_3");
			if (GUI.Button(new Rect(this.m_width * 5, this.m_height * 3, this.m_width, this.m_height), "popups _tryA"))
			{
				YManager.AppTryExit();
			}
		}

		/// <summary>
		/// Needs at least three elements: element 0 must read as True or False for bool.Parse,
		/// which throws otherwise, and elements 1 and 2 are logged as key and value in both
		/// branches.
		/// </summary>
		public void methodCallback(object[] _data)
		{
			if (bool.Parse(_data[0].ToString()))
			{
				Debug.Log("REWARDED FINISH -> key=" + _data[1] + " value=" + _data[2]);
				return;
			}
			Debug.Log("NOT SHOW REWARDED -> key=" + _data[1] + " value=" + _data[2]);
		}
	}
}
