/*
 * Keeps an ordered list of layers for one LayeredImage. The parameterless Add sizes a new layer to
 * that image, every Add overload and Copy append what they create, and the indexer returns layers
 * in insertion order.
 */
using System.Collections;

namespace Bradavan {
	internal class Layers {
		private LayeredImage _image;
		private ArrayList _layers = new ArrayList();

		public Layers(LayeredImage image) {
			_image = image;
		}

		public int Count {
			get {
				return _layers.Count;
			}
		}

		public Layer Add() {
			Layer l = new Layer(_image.Width, _image.Height);
			_layers.Add(l);
			return l;
		}

		public Layer Add(FastBitmap bitmap) {
			Layer l = new Layer(bitmap);
			_layers.Add(l);
			return l;
		}
		public Layer Add(int width, int height) {
			Layer l = new Layer(width, height);
			_layers.Add(l);
			return l;
		}

		public Layer Copy(Layer layer) {
			Layer l = (Layer)layer.Clone();
			_layers.Add(l);
			return l;
		}

		public Layer this[int i] {
			get {
				return (Layer)_layers[i];
			}
		}
	}

}
