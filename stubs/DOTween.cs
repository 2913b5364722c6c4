// Stand-in for DOTween: StoryManager imports DG.Tweening and calls nothing of it. A namespace
// only exists across assemblies through a type, so it holds one empty internal class.
namespace DG.Tweening
{
	internal static class Placeholder
	{
	}
}
