/*
 * Holds a fixed width and height, read-only after construction, and a Layers collection that is
 * given this image when it is created.
 */
namespace Bradavan
{
    /// <summary>
    /// An image made of layers of one size.
    /// </summary>
    internal class LayeredImage
    {
        private int _width;
        private int _height;
        private Layers _layers;

        public LayeredImage(int width, int height)
        {
            _width = width;
            _height = height;
            _layers = new Layers(this);
        }

        public int Width
        {
            get { return _width; }
        }

        public int Height
        {
            get { return _height; }
        }

        public Layers Layers
        {
            get { return _layers; }
        }
    }
}
