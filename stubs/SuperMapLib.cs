// Stand-in for the map library's tree node, which the legend's node events pass on. The real type
// comes with the installed map product and no registry serves it; nothing here calls a member of it.
namespace SuperMapLib
{
	public class soTreeNode
	{
	}
}
