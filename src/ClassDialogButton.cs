/// <summary>
/// Serializable holder of four integers, so Unity can save and edit them.
/// </summary>
[System.Serializable]
public class ClassDialogButton {
    public int name;
    public int dialog;
    public int window;
    public int function;
}
