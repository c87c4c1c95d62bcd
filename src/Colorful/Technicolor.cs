using UnityEngine;

namespace Colorful
{
    [ExecuteInEditMode]
    [AddComponentMenu("Colorful FX/Color Correction/Technicolor")]
    [HelpURL("http://docs.example/colorful/doc/color-correction/technicolor.html")]
    public class Technicolor : BaseEffect
    {
        /// <summary>
        /// Technicolor macro filter's strength, use it to adjust the exposure of color channels to achieve a mysterious appearance.
        /// </summary>
        [Range(0F, 8F)]
        public float Exposure = 4F;

        /// <summary>
        /// Technicolor macro filter's cyan/magenta/yellow channel balance.
        /// </summary>
        public Vector3 Balance = new Vector3(0.25F, 0.25F, 0.25F);

        /// <summary>
        /// Blending factor.
        /// </summary>
        [Tooltip("Blending factor.")]
        [Range(0F, 1F)]
        public float Amount = 0.5F;

        /// <summary>
        /// Rendering callback.
        /// </summary>
        /// <param name="source">Source texture.</param>
        /// <param name="destination">Destination render target.</param>
        protected override void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            // The slider is inverted before it is sent, so its 0–8 range arrives as 8–0. For
            // example, Exposure 6 sends 2.
            Material.SetFloat("_Exposure", 8F - Exposure);
            // Each channel is sent as one minus its balance, so the default 0.25 arrives as 0.75.
            Material.SetVector("_Balance", Vector3.one - Balance);
            Material.SetFloat("_Amount", Amount);
            Graphics.Blit(source, destination, Material);
        }
    }
}
