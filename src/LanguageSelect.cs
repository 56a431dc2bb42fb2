using UnityEngine;

public class LanguageSelect : MonoBehaviour {
    public string[] Language;
	// Use this for initialization
	void Start () {
        // Only the first entry is used. An empty or unset array throws here.
        Localization.language = Language[0];
	}
}
