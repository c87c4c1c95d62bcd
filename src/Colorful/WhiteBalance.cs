using UnityEngine;

namespace Colorful
{
    [ExecuteInEditMode]
    [AddComponentMenu("Colorful FX/Color Correction/White Balance")]
    [HelpURL("http://docs.example/colorful/doc/color-correction/white-balance.html")]
    public class WhiteBalance : BaseEffect
    {
        /// <summary>
        /// White balance algorithm.
        /// </summary>
        public enum BalanceMode
        {
            /// <summary>
            /// Simple mode.
            /// </summary>
            Simple = 0,

            /// <summary>
            /// Complex mode.
            /// </summary>
            Complex = 1
        }

        /// <summary>
        /// Reference white point or midtone value.
        /// </summary>
        [Tooltip("Reference white point or midtone value.")]
        [ColorUsage(false)]
        public Color White = new Color(0.5F, 0.5F, 0.5F);

        /// <summary>
        /// Algorithm used.
        /// </summary>
        [Tooltip("Algorithm used.")]
        public BalanceMode Mode = BalanceMode.Complex;

        /// <summary>
        /// Reset runs when the component is added or reset in the editor. It picks a different
        /// default grey when the project uses linear color space.
        /// </summary>
        protected virtual void Reset()
        {
            White = CLib.IsLinearColorSpace() ? new Color(0.72974F, 0.72974F, 0.72974F) : new Color(0.5F, 0.5F, 0.5F);
        }

        /// <summary>
        /// Render callback.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="destination">Destination.</param>
        protected override void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            // Apply white balance
            Material.SetColor("_White", White);
            // The enum value is the shader pass index. The explicit values 0 and 1 keep Simple and
            // Complex on their passes.
            Graphics.Blit(source, destination, Material, (int)Mode);
        }
    }
}
