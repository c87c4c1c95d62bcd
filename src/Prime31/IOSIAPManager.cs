/*
 * Declares an empty MonoBehaviourGUI subclass in the Prime31 namespace.
 */
using Prime31;

namespace Prime31
{
	public class IOSIAPManager : MonoBehaviourGUI
	{
	}
}
