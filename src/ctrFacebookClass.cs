/*
 * Unity component that keeps one static reference to an instance of itself.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class ctrFacebookClass : MonoBehaviour {

 /// <summary>
 /// Holds null until an instance is assigned to it.
 /// </summary>
 static public ctrFacebookClass instance = null;
}
