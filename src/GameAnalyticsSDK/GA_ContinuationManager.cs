/*
 * Declares a static class whose only member here is a private nested type pairing an enumerator
 * routine with a Func<bool> completion check, both fixed at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace GameAnalyticsSDK
{
	public static class GA_ContinuationManager
    {
        private class EditorCoroutine
        {
            public EditorCoroutine(IEnumerator routine, Func<bool> done)
            {
                Routine = routine;
                Done = done;
            }

            public IEnumerator Routine { get; private set; }
            public Func<bool> Done { get; private set; }
            public Action ContinueWith { get; private set; }
        }
	}
}
