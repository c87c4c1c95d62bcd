/*
 * Picks a lookup texture from the selected Filter and hands rendering to the base 3D lookup
 * filter.
 */
using UnityEngine;

namespace Colorful
{
    [ExecuteInEditMode]
    [AddComponentMenu("Colorful FX/Color Correction/Vintage (Fast)")]
    [HelpURL("http://docs.example/colorful/doc/color-correction/vintage-fast.html")]
    public class VintageFast : LookupFilter3D
    {
        public Vintage.InstragramFilter Filter;

        protected Vintage.InstragramFilter m_CurrentFilter;

        protected override void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            // Comparing against m_CurrentFilter keeps Resources.Load from running every frame; it
            // runs only when Filter changes, and None clears the texture instead.
            if (Filter != m_CurrentFilter)
            {
                m_CurrentFilter = Filter;

                if (Filter == Vintage.InstragramFilter.None)
                {
                    LookupTexture = null;
                }
                else
                {
                    LookupTexture = Resources.Load<Texture2D>("InstagramFast/" + Filter.ToString());
                }
            }

            base.OnRenderImage(source, destination);
        }
    }
}
