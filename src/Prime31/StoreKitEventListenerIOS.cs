/*
 * An empty MonoBehaviour in the Prime31 namespace; attaching it to a GameObject adds no behavior.
 */
using UnityEngine;


namespace Prime31
{
	public class StoreKitEventListenerIOS : MonoBehaviour
	{
	}

}
