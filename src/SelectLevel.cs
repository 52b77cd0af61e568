/*
 * Draws a scrolling level-select screen with Unity's immediate-mode GUI and opens a level's scene
 * when its button is pressed. A saved integer under the PlayerPrefs key "Level" decides which
 * slots are unlocked: slot n becomes a button once that value is at least n, and is otherwise a
 * blank box of the same size. A toggle button near the top hides or shows the first two rows, and
 * an Exit button at the bottom quits the application. Start only logs the saved value and sets the
 * toggle state; all drawing and input handling happen in OnGUI, which rebuilds the whole screen on
 * every GUI event.
 */
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Attach this to a GameObject in the level-select scene. Unity calls Start once and then calls
/// OnGUI for every GUI event while the component is enabled.
/// </summary>
public class SelectLevel : MonoBehaviour
{

	/// <summary>
	/// Holds the scroll offset of the full-screen scroll view. GUILayout.BeginScrollView returns
	/// the updated offset on each call and keeps nothing itself. Storing it in a field is what
	/// stops the list from snapping back to the top every frame.
	/// </summary>
	private Vector2 scrollPosition;
	
	/// <summary>
	/// This skin is set in the Inspector and applied at the start of every OnGUI pass. It styles
	/// the title label and every level button and placeholder box, because those controls pass no
	/// style of their own.
	/// </summary>
	public GUISkin selectSkin;
	/// <summary>
	/// This style is used only for the credit line under the title.
	/// </summary>
	public GUIStyle credit;
	/// <summary>
	/// The show/hide toggle and the Exit button share this style, so they can look different from
	/// the level buttons drawn with the skin.
	/// </summary>
	public GUIStyle otherButton;

	/// <summary>
	/// True while the first two rows (slots 1 to 4) are drawn. It must stay in step with
	/// showLeveltext: when it is true the toggle reads "Hide Level", and when it is false it reads
	/// "Show Level".
	/// </summary>
	bool showLevel;
	/// <summary>
	/// The initial caption "Hide Level" matches the true value that Start gives showLevel.
	/// </summary>
	string showLeveltext = "Hide Level";

	/// <summary>
	/// Sets the toggle to its shown state when the component starts, so the first rows are visible
	/// when the screen opens.
	/// </summary>
	void Start()
	{
		// Logs the saved progress value. PlayerPrefs.GetInt returns 0 when the key has never been
		// written, and with 0 only the level 1 button is live.
		Debug.Log(PlayerPrefs.GetInt("Level"));
		showLevel = true;
	}

	/// <summary>
	/// OnGUI runs several times per frame, at least once for a Layout event and once for a Repaint
	/// event. GUILayout needs the same sequence of controls in each of those passes. The branches
	/// below depend only on showLevel and the saved level, and neither changes partway through a
	/// frame except through the toggle.
	/// </summary>
	void OnGUI()
	{
		// The skin must be set before any control in the pass is drawn, because GUI.skin is read
		// as each control is laid out.
		GUI.skin = selectSkin;

		// The view is exactly one screen wide and one screen tall. About two dozen rows of
		// 140-pixel slots, plus a 500-pixel Exit button, are far taller than a typical screen, so
		// vertical scrolling is what reaches the lower rows and the Exit button.
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height));

		// Flexible spaces absorb any room left over after the fixed-size controls are placed,
		// which pushes the column's parts apart or centres them.
		GUILayout.FlexibleSpace();

		// Every Begin call from here on must be closed by its matching End call on every path
		// through the method, or GUILayout reports a mismatched layout group. This is why each
		// locked slot still draws a box when its button is skipped.
		GUILayout.BeginVertical();

		// The title uses the skin's label style, while the credit line beneath it uses the credit
		// style instead.
		GUILayout.Label ("TEBAK GAMBAR 2016/2017");
		GUILayout.Label ("By Nimbus Works | 2017", credit);

		// An extra flexible space goes above the toggle only while the rows are shown, adding
		// slack between the credits and the button.
		if (showLevel == true) {
			GUILayout.FlexibleSpace();
		}

		// The toggle spans the full screen width. A click ends the current OnGUI pass at once, so
		// the change takes effect on the next pass and the layout and repaint events within a pass
		// still see the same state.
		if (GUILayout.Button (showLeveltext, otherButton, GUILayout.Height (40f),GUILayout.Width (Screen.width)))
		{
			// Flips the flag and swaps the caption in the same step, so the label always names the
			// action the next click will perform.
			if (showLevel) {
				showLevel = false;
				showLeveltext = "Show Level";
			} else if (!showLevel) {
				showLevel = true;
				showLeveltext = "Hide Level";
			}	
			GUIUtility.ExitGUI ();
		}

		// Only the two rows for slots 1 to 4 sit inside this check. Every row after it is drawn
		// whatever showLevel holds.
		if (showLevel == true) {

			GUILayout.FlexibleSpace();
			GUILayout.BeginHorizontal ();
			GUILayout.FlexibleSpace();

			// Slot 1 has no unlock test, so it is a button whenever its row is shown, even on a
			// fresh install with no saved value. The "\n" puts the number on a second line inside
			// the 138-by-140 button.
			if (GUILayout.Button ("Level \n1", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				// Loading a scene this way replaces the current one, so this screen stops drawing
				// once the load completes.
				Application.LoadLevel ("Level_1");
			}

			GUILayout.FlexibleSpace();

			// Every later slot follows this pattern: slot n shows a button when the saved value is
			// greater than n - 1 and a box when it is less than n. For integers, those two tests
			// cover every value exactly once, so each slot draws exactly one control. For example,
			// a saved value of 2 gives a button for slot 2 (2 > 1) but a box for slot 3 (2 < 3).
			if (PlayerPrefs.GetInt ("Level") > 1) {
				if (GUILayout.Button ("Level \n2", GUILayout.Height (140f), GUILayout.Width (138f)))
				{
					Application.LoadLevel ("Level_2");
				} 
			} else if (PlayerPrefs.GetInt ("Level") < 2) {
				// The empty box has the button's exact size, so a locked slot keeps its place and
				// the row does not shift when a level unlocks.
				GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
			}

			GUILayout.FlexibleSpace();
			GUILayout.EndHorizontal ();

			// Two flexible spaces in a row give this gap twice the weight of a single one when
			// spare room is shared out.
			GUILayout.FlexibleSpace();
			GUILayout.FlexibleSpace();
			GUILayout.BeginHorizontal ();
			GUILayout.FlexibleSpace();

			// In the second row, a saved value of 3 opens slot 3 (3 > 2) while slot 4 stays a box
			// (3 < 4). A value of 4 or more opens both slots.
			if (PlayerPrefs.GetInt ("Level") > 2) {
				if (GUILayout.Button ("Level \n3", GUILayout.Height (140f), GUILayout.Width (138f)))
				{
					Application.LoadLevel ("Level_3");
				} 
			} else if (PlayerPrefs.GetInt ("Level") < 3) {
				GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
			}

			GUILayout.FlexibleSpace();

			if (PlayerPrefs.GetInt ("Level") > 3) {
				if (GUILayout.Button ("Level \n4", GUILayout.Height (140f), GUILayout.Width (138f)))
				{
					Application.LoadLevel ("Level_4");
				} 
			} else if (PlayerPrefs.GetInt ("Level") < 4) {
				GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
			}

			GUILayout.FlexibleSpace();
			GUILayout.EndHorizontal ();
			GUILayout.FlexibleSpace();
		}


		// From here on, each row repeats the same shape for the next two slot numbers, each
		// centred between flexible spaces.
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();
		// At the boundary, a saved value of 5 makes slot 5 a button because 5 > 4. Slot 6 then
		// falls to the box branch because 5 < 6.
		if (PlayerPrefs.GetInt ("Level") > 4) {
			if (GUILayout.Button ("Level \n5", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_5");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 5) {
			// As in the rows above, this box holds the place of slot 5 until the saved value
			// reaches 5.
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 5) {
			if (GUILayout.Button ("Level \n6", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_6");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 6) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// A saved value of 0, the default when nothing is stored, makes every slot from 2 onward a
		// box, including this pair.
		if (PlayerPrefs.GetInt ("Level") > 6) {
			if (GUILayout.Button ("Level \n7", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_7");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 7) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 7) {
			if (GUILayout.Button ("Level \n8", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_8");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 8) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// Each scene name is "Level_" followed by the slot number. Every named scene must be
		// included in the build settings for Application.LoadLevel to find it.
		if (PlayerPrefs.GetInt ("Level") > 8) {
			if (GUILayout.Button ("Level \n9", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_9");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 9) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 9) {
			if (GUILayout.Button ("Level \n10", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_10");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 10) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 10) {
			if (GUILayout.Button ("Level \n11", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_11");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 11) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 11) {
			if (GUILayout.Button ("Level \n12", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_12");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 12) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// The greater-than test uses one less than the slot number, so it is a saved value of 13
		// that opens slot 13, not a value of 14.
		if (PlayerPrefs.GetInt ("Level") > 12) {
			if (GUILayout.Button ("Level \n13", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_13");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 13) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 13) {
			if (GUILayout.Button ("Level \n14", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_14");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 14) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 14) {
			if (GUILayout.Button ("Level \n15", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_15");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 15) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 15) {
			if (GUILayout.Button ("Level \n16", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_16");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 16) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// Slot 17 opens at a saved value of 17 and slot 18 at 18. With exactly 17, the second test
		// falls to the box branch.
		if (PlayerPrefs.GetInt ("Level") > 16) {
			if (GUILayout.Button ("Level \n17", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_17");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 17) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 17) {
			if (GUILayout.Button ("Level \n18", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_18");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 18) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 18) {
			if (GUILayout.Button ("Level \n19", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_19");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 19) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 19) {
			if (GUILayout.Button ("Level \n20", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_20");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 20) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// Every check re-reads the saved value through PlayerPrefs.GetInt, so a value written
		// elsewhere shows up on the next GUI pass without any refresh step here.
		if (PlayerPrefs.GetInt ("Level") > 20) {
			if (GUILayout.Button ("Level \n21", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_21");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 21) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 21) {
			if (GUILayout.Button ("Level \n22", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_22");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 22) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 22) {
			if (GUILayout.Button ("Level \n23", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_23");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 23) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 23) {
			if (GUILayout.Button ("Level \n24", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_24");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 24) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 24) {
			if (GUILayout.Button ("Level \n25", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_25");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 25) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 25) {
			if (GUILayout.Button ("Level \n26", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_26");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 26) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 26) {
			if (GUILayout.Button ("Level \n27", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_27");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 27) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 27) {
			if (GUILayout.Button ("Level \n28", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_28");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 28) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 28) {
			if (GUILayout.Button ("Level \n29", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_29");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 29) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 29) {
			if (GUILayout.Button ("Level \n30", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_30");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 30) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// Each row has the same shape: flexible space, slot, flexible space, slot, flexible space.
		// This centres the two 138-pixel slots across the full screen width with equal gaps.
		if (PlayerPrefs.GetInt ("Level") > 30) {
			if (GUILayout.Button ("Level \n31", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_31");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 31) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 31) {
			if (GUILayout.Button ("Level \n32", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_32");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 32) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 32) {
			if (GUILayout.Button ("Level \n33", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_33");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 33) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 33) {
			if (GUILayout.Button ("Level \n34", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_34");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 34) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 34) {
			if (GUILayout.Button ("Level \n35", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_35");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 35) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 35) {
			if (GUILayout.Button ("Level \n36", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_36");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 36) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// Nothing caps the saved value. A value above 52 simply leaves every slot as a button.
		if (PlayerPrefs.GetInt ("Level") > 36) {
			if (GUILayout.Button ("Level \n37", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_37");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 37) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 37) {
			if (GUILayout.Button ("Level \n38", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_38");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 38) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 38) {
			if (GUILayout.Button ("Level \n39", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_39");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 39) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 39) {
			if (GUILayout.Button ("Level \n40", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_40");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 40) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// With a saved value of 41, slot 41 opens (41 > 40) and slot 42 stays boxed (41 < 42).
		if (PlayerPrefs.GetInt ("Level") > 40) {
			if (GUILayout.Button ("Level \n41", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_41");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 41) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 41) {
			if (GUILayout.Button ("Level \n42", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_42");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 42) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 42) {
			if (GUILayout.Button ("Level \n43", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_43");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 43) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 43) {
			if (GUILayout.Button ("Level \n44", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_44");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 44) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();


		// This row holds slots 45 and 46, with thresholds 44 and 45.
		if (PlayerPrefs.GetInt ("Level") > 44) {
			if (GUILayout.Button ("Level \n45", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_45");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 45) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 45) {
			if (GUILayout.Button ("Level \n46", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_46");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 46) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();


		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// The thresholds here are 46 and 47, so a saved value of 47 or more opens both slots.
		if (PlayerPrefs.GetInt ("Level") > 46) {
			if (GUILayout.Button ("Level \n47", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_47");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 47) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 47) {
			if (GUILayout.Button ("Level \n48", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_48");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 48) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 48) {
			if (GUILayout.Button ("Level \n49", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_49");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 49) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 49) {
			if (GUILayout.Button ("Level \n50", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_50");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 50) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// Slots 51 and 52 need saved values of at least 51 and 52. These are the highest
		// thresholds any slot tests for.
		if (PlayerPrefs.GetInt ("Level") > 50) {
			if (GUILayout.Button ("Level \n51", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_51");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 51) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 51) {
			if (GUILayout.Button ("Level \n52", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_52");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 52) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();


		// This row reuses the tests, labels and scene names of the slots 49 and 50 drawn two rows
		// above, so both copies unlock together and open the same scenes.
		if (PlayerPrefs.GetInt ("Level") > 48) {
			if (GUILayout.Button ("Level \n49", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_49");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 49) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 49) {
			if (GUILayout.Button ("Level \n50", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_50");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 50) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		GUILayout.FlexibleSpace();
		GUILayout.FlexibleSpace();
		GUILayout.BeginHorizontal ();
		GUILayout.FlexibleSpace();

		// Likewise, this row repeats slots 51 and 52 with the same thresholds and scenes as the
		// corresponding row two rows above.
		if (PlayerPrefs.GetInt ("Level") > 50) {
			if (GUILayout.Button ("Level \n51", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_51");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 51) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();

		if (PlayerPrefs.GetInt ("Level") > 51) {
			if (GUILayout.Button ("Level \n52", GUILayout.Height (140f), GUILayout.Width (138f)))
			{
				Application.LoadLevel ("Level_52");
			} 
		} else if (PlayerPrefs.GetInt ("Level") < 52) {
			GUILayout.Box (string.Empty, GUILayout.Height (140f), GUILayout.Width (138f));
		}

		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal ();

		// A last gap separates the rows of slots from the Exit button.
		GUILayout.FlexibleSpace();
		// The Exit button spans the full screen width and is 500 pixels tall. Scrolling reaches it
		// after the last row of slots.
		if (GUILayout.Button ("Exit", otherButton, GUILayout.Height (500f), GUILayout.Width (Screen.width)))
		{
			// Application.Quit closes a built player. In the editor, the call has no effect.
			Application.Quit ();
		}

		// The vertical group must close before the scroll view, mirroring the order in which the
		// two were opened.
		GUILayout.EndVertical();
		GUILayout.FlexibleSpace();
		// Ends the scroll view whose offset was stored in scrollPosition at the top of the pass.
		GUILayout.EndScrollView();
	}
}
