/*
 * Text tables: each ClassLanguage holds one ClassLanguageText per language, and
 * sc_language.language, starting at 0, picks which entry is used.
 */
using UnityEngine;

[System.Serializable]
public class ClassLanguageText
{
public string[] text;
}

[System.Serializable]
public class ClassLanguage
{
public ClassLanguageText[] language;
}

public class sc_language : MonoBehaviour {

	public int language = 0;
	public ClassLanguage menu_button;
	public ClassLanguage gwn_other;
}
