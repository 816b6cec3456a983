using UnityEngine;

public class Timer : MonoBehaviour {
	public GUIText Gameover;
	public Parking park;
	public Popwindows pop;
	public GUISkin MenuSkin;
	public Gui gui;
	public UnityEngine.UI.Scrollbar bar;
		public float myTimer = 60.0f;
		private float newTimer= 1.0f;
		void Start () 
		{
				bar.value =myTimer;
				pop = FindObjectOfType(typeof(Popwindows)) as Popwindows;
				park = FindObjectOfType(typeof(Parking)) as Parking;
				gui = FindObjectOfType(typeof(Gui)) as Gui;
		}
		
		// Update is called once per frame
		void Update () 
		{
			if(myTimer>0)
		    {	
		        //Count Timer Down
		        myTimer -= Time.deltaTime;
		        //Decrease the size of the bar accordingly.
		        bar.size = myTimer/60.0f;
		    }
		    else if (myTimer <= 0)
		    {
		     		// Display fail window
		     		pop.fail.enabled = true;
		     		pop.score.text = "Score" + park.score;
		    		// Pausing zeroes deltaTime, but Update still runs, so this branch repeats
		    		// every frame once time is up.
		    		Time.timeScale = 0.0f;
		   		}
				}

		void OnGUI()
		{
			GUI.skin = MenuSkin;
		}
		}
