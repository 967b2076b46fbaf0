// Stand-in for CRI Atom's CriAtomExPlayer (CRIWARE sound player): the project only makes one and keeps it.
public class CriAtomExPlayer
{
}
