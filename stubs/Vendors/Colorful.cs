// Stand-in for the Colorful image-effects package's base classes (BaseEffect, LookupFilter3D,
// HueSaturationValue, Vintage, CLib): the effects set their values on a Material that keeps them,
// and Graphics.Blit draws nothing.
using UnityEngine;

namespace Colorful
{
    public abstract class BaseEffect : MonoBehaviour
    {
        Material material;

        public Material Material { get { return material ?? (material = new Material(null)); } }

        protected abstract void OnRenderImage(RenderTexture source, RenderTexture destination);
    }

    public class LookupFilter3D : BaseEffect
    {
        public Texture2D LookupTexture;
        public float Amount = 1f;

        protected override void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            if (LookupTexture == null)
            {
                Graphics.Blit(source, destination);
                return;
            }
            Material.SetFloat("_Amount", Amount);
            Graphics.Blit(source, destination, Material);
        }
    }

    public class HueSaturationValue : BaseEffect
    {
        public float MasterHue;
        public float MasterSaturation;
        public float MasterValue;

        protected override void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            Material.SetVector("_Master", new Vector4(MasterHue / 360f, MasterSaturation / 100f, MasterValue / 100f, 0));
            Graphics.Blit(source, destination, Material);
        }
    }

    public class Vintage
    {
        public enum InstragramFilter { None, F1977, Amaro, Brannan, Earlybird, Hefe, Hudson, Inkwell, Kelvin, LoFi, Nashville, Rise, Sierra, Sutro, Toaster, Valencia, Walden, XProII }
    }

    public static class CLib
    {
        /// <summary>
        /// Always false here, so the effects take their gamma path; the package's own check asks
        /// the project's colour space setting.
        /// </summary>
        public static bool IsLinearColorSpace() { return false; }
    }
}
