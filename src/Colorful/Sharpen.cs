using System;
using UnityEngine;

namespace Colorful
{
    [ExecuteInEditMode]
    [AddComponentMenu("Colorful FX/Other Effects/Sharpen")]
    [HelpURL("http://docs.example/colorful/doc/other-effects/sharpen.html")]
    public class Sharpen : BaseEffect
    {
        /// <summary>
        /// Sharpening algorithm to use.
        /// </summary>
        [Tooltip("Sharpening algorithm to use.")]
        public Algorithm Mode = Algorithm.TypeB;

        /// <summary>
        /// Sharpening Strength.
        /// </summary>
        [Tooltip("Sharpening Strength.")]
        [Range(0F, 5F)]
        public float Strength = 0.6F;

        /// <summary>
        /// Limits the amount of sharpening a pixel will receive.
        /// </summary>
        [Tooltip("Limits the amount of sharpening a pixel will receive.")]
        [Range(0F, 1F)]
        public float Clamp = 0.05F;

        /// <summary>
        /// Sharpening algorithm.
        /// </summary>
        public enum Algorithm
        {
            /// <summary>
            /// Standard unsharp masking.
            /// </summary>
            TypeA,

            /// <summary>
            /// Magic compression unsharp masking.
            /// </summary>
            TypeB
        };

        /// <summary>
        /// Rendering callback.
        /// </summary>
        /// <param name="source">Source texture.</param>
        /// <param name="destination">Destination render target.</param>
        protected override void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            // Either value at zero means no sharpening is applied, so the shader pass is skipped
            // and the frame is copied through unchanged.
            if (Strength == 0F || Clamp == 0F)
            {
                Graphics.Blit(source, destination);
                return;
            }

            // The z and w components are the size of one texel in UV units, so a 1920-pixel-wide
            // source sends 1/1920 ≈ 0.00052.
            Material.SetVector("_Params", new Vector4(Strength, Clamp, 1F / source.width, 1F / source.height));
            // The enum value is the shader pass index: TypeA runs pass 0 and TypeB runs pass 1.
            // Reordering the enum changes which pass runs.
            Graphics.Blit(source, destination, Material, (int)Mode);
        }
    }
}
