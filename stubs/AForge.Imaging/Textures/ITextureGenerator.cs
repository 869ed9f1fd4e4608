// Stand-in for AForge.NET's imaging library (AForge.Imaging.Textures): the texture generator interface.
namespace AForge.Imaging.Textures
{
    public interface ITextureGenerator
    {
        /// <summary>Texture of the given size as a [y, x] array of intensities in 0..1.</summary>
        float[,] Generate(int width, int height);
    }
}
