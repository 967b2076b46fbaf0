// Stand-in for CRI File System's CriFsBinder (CRIWARE): only named as the first SetFile argument, always passed null.
public class CriFsBinder
{
}
