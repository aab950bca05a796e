/*
 * Keeps one persistent instance alive across scene loads and destroys the GameObject of any later
 * copy. On startup it reads the name of each TextAsset under the "CustomCode" resources folder and
 * adds a component with that name to its own GameObject. Each frame, Update spots a scene change
 * by comparing its own running timer with Time.timeSinceLevelLoad. It also watches Time.timeScale
 * for moves to and from zero and polls the screen orientation, raising the matching parameterless
 * event for each.
 */
using System.Collections.Generic;
using System;

using UnityEngine;

namespace CustomCode
{

	public class CustomResourcesManager : MonoBehaviour {

		public static CustomResourcesManager Instance;
		private const string CUSTOM_ITEM_PATH = "CustomCode";

		private List<string> classes;
		private string currentLevel = string.Empty;
		float time = 0f;
		
		float currentTimescale = 1f;
		ScreenOrientation CurrentOrientation;

		public event EmptyEventHandler NewSceneEvent;
		public event EmptyEventHandler PauseEvent;
		public event EmptyEventHandler ResumeEvent;
		public event EmptyEventHandler ApplicationInactiveEvent;
		public event EmptyEventHandler OrientationChangeEvent;
		

		#region Events
		/// <summary>
		/// Raises the application inactive event.
		/// </summary>
		public void OnApplicationInactive()
		{
			if(ApplicationInactiveEvent != null) ApplicationInactiveEvent();
		}
		#endregion Events

		void Awake()
		{
			Init();
		}
		private void Init()
		{
			if(Instance == null)
			{
				Instance = this;
				// Only the first instance gets here, so it is the one that keeps the singleton and
				// its added components alive across scene loads.
				DontDestroyOnLoad(this);
				
				LoadClassesByResources();

				MakeItems();

			}
			else { Destroy(gameObject); }
		}
		
		private void LoadClassesByResources()
		{
			classes = new List<string>();
			UnityEngine.Object[] Classes = Resources.LoadAll(CUSTOM_ITEM_PATH, typeof(TextAsset));
			foreach( var C in Classes ) {
				TextAsset Class = (TextAsset)C;
				classes.Add(Class.name);
				Debug.Log("Load class: "+ Class.name );
			}
		}
		
		private void MakeItems()
		{
			foreach ( var S in classes )
			{
				// Each name is tried on its own, so one name that cannot become a component is
				// logged and skipped while the rest are still added.
				try { gameObject.AddComponent(S); }
				catch (Exception e) {  Debug.LogException(e) ; }
			}
		}

		void Update () {
			// Time.timeSinceLevelLoad restarts on a load while time keeps its value. For example,
			// after 10 s time is about 10, and the first frame of a new scene reads about 0.02, so
			// this branch runs. If the new scene has the same name, no event fires and time is not
			// reset, so the branch keeps running until timeSinceLevelLoad passes it.
			if(time  > Time.timeSinceLevelLoad)
				SetNewLevel();
			else
				time += Time.deltaTime;
			

			if(Time.timeScale != currentTimescale) ProcessTimescale();

			CheckOrientation();
		}

		void CheckOrientation()
		{
			// A stored value of Unknown counts as unset, so the event fires whenever that value is
			// Unknown, even if Screen.orientation also reports Unknown.
			if(CurrentOrientation == ScreenOrientation.Unknown || CurrentOrientation != Screen.orientation) {
				CurrentOrientation = Screen.orientation;
				if(OrientationChangeEvent != null) OrientationChangeEvent();
			}
		}
		void SetNewLevel()
		{
			string Level = Application.loadedLevelName;
			if(Level != currentLevel)
			{
				time = 0;
				currentLevel = Level;			
				if(NewSceneEvent != null) NewSceneEvent();
			}
		}

		/// <summary>
		/// Only a move to zero counts as a pause, and only a move away from zero counts as a
		/// resume. For example, 1→0 raises Pause, 0→0.5 raises Resume, and 0.5→1 only records the
		/// new value.
		/// </summary>
		void ProcessTimescale()
		{	
			if(Time.timeScale == 0) {
				if(PauseEvent != null) PauseEvent ();
				currentTimescale = Time.timeScale;
			} else if(currentTimescale == 0) {
				currentTimescale = Time.timeScale;
				if(ResumeEvent != null) ResumeEvent ();
			} else {
				currentTimescale = Time.timeScale; 
			}
		}
	}
}
