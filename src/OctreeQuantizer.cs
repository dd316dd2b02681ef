#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

#endregion

namespace PaletteStar
{
	/// <summary>
	/// Reduces an image to at most maxColors colours with an octree of maxColorBits levels.
	/// After Quantize, colorPalette holds the chosen colours (the averages of the octree's
	/// leaves), padded with the last chosen colour to at least 256 entries.
	/// </summary>
	public class OctreeQuantizer
	{
		public Color[] colorPalette;

		// While the image is read, the tree is cut back one level whenever it has more leaves
		// than this; the careful reduction down to maxColors is done afterwards.
		private const int maxLeavesWhileReading = 4096;

		private int maxColors;
		private int maxColorBits;

		private OctreeNode root;
		private int leafCount;
		// Nodes at this level are leaves while the image is read.
		private int depth;
		// nodesAtLevel[level] holds the nodes at that level that have children.
		private List<OctreeNode>[] nodesAtLevel;
		// The leaf the last added colour went to.
		private OctreeNode lastLeaf;

		public OctreeQuantizer(int maxColors, int maxColorBits)
		{
			this.maxColors = maxColors;
			this.maxColorBits = maxColorBits;
		}

		/// <summary>
		/// Builds the palette from the image and returns a new 32bpp copy of it in which every
		/// pixel is the nearest palette colour.
		/// </summary>
		public Bitmap Quantize(Image source)
		{
			int width = source.Width;
			int height = source.Height;

			// Draw the source into a 32bpp ARGB bitmap, whatever its own pixel format.
			Bitmap result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(result))
			{
				g.DrawImage(source, new Rectangle(0, 0, width, height), 0, 0, width, height, GraphicsUnit.Pixel);
			}

			BitmapData data = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			int[] pixels = new int[width * height];
			for (int y = 0; y < height; y++)
				Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), pixels, y * width, width);

			// First pass: put every pixel into the octree.
			root = new OctreeNode(null);
			leafCount = 0;
			depth = maxColorBits;
			nodesAtLevel = new List<OctreeNode>[maxColorBits + 1];
			for (int i = 0; i <= maxColorBits; i++)
				nodesAtLevel[i] = new List<OctreeNode>();

			for (int i = 0; i < pixels.Length; i++)
			{
				int rgb = pixels[i] & 0xFFFFFF;
				// Runs of one colour reuse the leaf found for the previous pixel.
				if (i == 0 || rgb != (pixels[i - 1] & 0xFFFFFF))
				{
					AddColor(rgb);
					if (leafCount > maxLeavesWhileReading)
						CutDeepestLevel();
				}
				lastLeaf.Add(rgb);
			}

			ReduceLeaves();

			// The palette is the average colour of each leaf.
			List<Color> chosen = new List<Color>();
			CollectLeaves(root, chosen);

			colorPalette = new Color[Math.Max(256, chosen.Count)];
			for (int i = 0; i < colorPalette.Length; i++)
				colorPalette[i] = i < chosen.Count ? chosen[i] : chosen[chosen.Count - 1];

			// Second pass: replace each pixel with its nearest palette colour.
			int[] paletteR = new int[chosen.Count], paletteG = new int[chosen.Count], paletteB = new int[chosen.Count];
			for (int i = 0; i < chosen.Count; i++)
			{
				paletteR[i] = chosen[i].R;
				paletteG[i] = chosen[i].G;
				paletteB[i] = chosen[i].B;
			}
			Dictionary<int, int> nearest = new Dictionary<int, int>();
			for (int i = 0; i < pixels.Length; i++)
			{
				int rgb = pixels[i] & 0xFFFFFF;
				int mapped;
				if (!nearest.TryGetValue(rgb, out mapped))
				{
					int r = (rgb >> 16) & 0xFF, g = (rgb >> 8) & 0xFF, b = rgb & 0xFF;
					int best = 0, bestDistance = int.MaxValue;
					for (int j = 0; j < paletteR.Length; j++)
					{
						int dr = paletteR[j] - r, dg = paletteG[j] - g, db = paletteB[j] - b;
						int distance = dr * dr + dg * dg + db * db;
						if (distance < bestDistance)
						{
							bestDistance = distance;
							best = j;
						}
					}
					mapped = unchecked((int)0xFF000000) | paletteR[best] << 16 | paletteG[best] << 8 | paletteB[best];
					nearest.Add(rgb, mapped);
				}
				pixels[i] = mapped;
			}

			for (int y = 0; y < height; y++)
				Marshal.Copy(pixels, y * width, new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), width);
			result.UnlockBits(data);

			return result;
		}

		/// <summary>
		/// Walks down from the root by the bits of the colour, creating nodes as needed, to the
		/// leaf for the colour, which becomes lastLeaf.
		/// </summary>
		private void AddColor(int rgb)
		{
			int r = (rgb >> 16) & 0xFF, g = (rgb >> 8) & 0xFF, b = rgb & 0xFF;
			OctreeNode node = root;
			for (int level = 0; !node.isLeaf; level++)
			{
				if (level == depth)
				{
					node.isLeaf = true;
					leafCount++;
					break;
				}
				int shift = 7 - level;
				int index = ((r >> shift) & 1) << 2 | ((g >> shift) & 1) << 1 | ((b >> shift) & 1);
				if (node.children == null)
				{
					node.children = new OctreeNode[8];
					nodesAtLevel[level].Add(node);
				}
				if (node.children[index] == null)
					node.children[index] = new OctreeNode(node);
				node = node.children[index];
			}
			lastLeaf = node;
		}

		/// <summary>
		/// Makes every node one level above the leaves a leaf itself, so the tree loses a level.
		/// </summary>
		private void CutDeepestLevel()
		{
			depth--;
			foreach (OctreeNode node in nodesAtLevel[depth])
			{
				for (int i = 0; i < 8; i++)
				{
					OctreeNode child = node.children[i];
					if (child == null)
						continue;
					node.MergeFrom(child);
					if (lastLeaf == child)
						lastLeaf = node;
					leafCount--;
				}
				node.children = null;
				node.isLeaf = true;
				leafCount++;
			}
			nodesAtLevel[depth].Clear();
		}

		/// <summary>
		/// Merges leaves until at most maxColors are left. Each step merges the leaf children of
		/// the node where that adds the least colour error; where merging all of them would leave
		/// fewer than maxColors leaves, only its two closest children are merged.
		/// </summary>
		private void ReduceLeaves()
		{
			List<OctreeNode> reducible = new List<OctreeNode>();
			for (int level = 0; level < depth; level++)
				foreach (OctreeNode node in nodesAtLevel[level])
					if (node.HasOnlyLeafChildren())
						reducible.Add(node);

			while (leafCount > maxColors)
			{
				int bestIndex = 0;
				for (int i = 1; i < reducible.Count; i++)
					if (reducible[i].MergeCost() < reducible[bestIndex].MergeCost())
						bestIndex = i;
				OctreeNode node = reducible[bestIndex];

				int childCount = 0;
				foreach (OctreeNode child in node.children)
					if (child != null)
						childCount++;

				if (leafCount - (childCount - 1) < maxColors)
				{
					MergeClosestChildren(node);
					leafCount--;
					continue;
				}

				foreach (OctreeNode child in node.children)
					if (child != null)
						node.MergeFrom(child);
				node.children = null;
				node.isLeaf = true;
				leafCount -= childCount - 1;

				reducible.RemoveAt(bestIndex);
				if (node.parent != null && node.parent.HasOnlyLeafChildren())
					reducible.Add(node.parent);
			}
		}

		private static void MergeClosestChildren(OctreeNode node)
		{
			int first = -1, second = -1;
			double bestCost = double.MaxValue;
			for (int i = 0; i < 8; i++)
			{
				if (node.children[i] == null)
					continue;
				for (int j = i + 1; j < 8; j++)
				{
					if (node.children[j] == null)
						continue;
					OctreeNode a = node.children[i], b = node.children[j];
					double dr = (double)a.red / a.pixelCount - (double)b.red / b.pixelCount;
					double dg = (double)a.green / a.pixelCount - (double)b.green / b.pixelCount;
					double db = (double)a.blue / a.pixelCount - (double)b.blue / b.pixelCount;
					double cost = (double)a.pixelCount * b.pixelCount / (a.pixelCount + b.pixelCount) * (dr * dr + dg * dg + db * db);
					if (cost < bestCost)
					{
						bestCost = cost;
						first = i;
						second = j;
					}
				}
			}
			node.children[first].MergeFrom(node.children[second]);
			node.children[second] = null;
			node.cost = -1;
		}

		private void CollectLeaves(OctreeNode node, List<Color> chosen)
		{
			if (node.isLeaf)
			{
				chosen.Add(Color.FromArgb(
					(int)((node.red + node.pixelCount / 2) / node.pixelCount),
					(int)((node.green + node.pixelCount / 2) / node.pixelCount),
					(int)((node.blue + node.pixelCount / 2) / node.pixelCount)));
				return;
			}
			foreach (OctreeNode child in node.children)
				if (child != null)
					CollectLeaves(child, chosen);
		}

		private class OctreeNode
		{
			public bool isLeaf;
			public long red, green, blue, pixelCount;
			public OctreeNode parent;
			public OctreeNode[] children;
			// The colour error merging the children would add; negative until worked out.
			public double cost = -1;

			public OctreeNode(OctreeNode parent)
			{
				this.parent = parent;
			}

			public void Add(int rgb)
			{
				red += (rgb >> 16) & 0xFF;
				green += (rgb >> 8) & 0xFF;
				blue += rgb & 0xFF;
				pixelCount++;
			}

			public void MergeFrom(OctreeNode other)
			{
				red += other.red;
				green += other.green;
				blue += other.blue;
				pixelCount += other.pixelCount;
			}

			public bool HasOnlyLeafChildren()
			{
				foreach (OctreeNode child in children)
					if (child != null && !child.isLeaf)
						return false;
				return true;
			}

			/// <summary>
			/// Sum over the children of pixels times squared distance to the merged average.
			/// </summary>
			public double MergeCost()
			{
				if (cost < 0)
				{
					double sumR = 0, sumG = 0, sumB = 0, count = 0, spread = 0;
					foreach (OctreeNode child in children)
					{
						if (child == null)
							continue;
						spread += ((double)child.red * child.red + (double)child.green * child.green + (double)child.blue * child.blue) / child.pixelCount;
						sumR += child.red;
						sumG += child.green;
						sumB += child.blue;
						count += child.pixelCount;
					}
					cost = Math.Max(0, spread - (sumR * sumR + sumG * sumG + sumB * sumB) / count);
				}
				return cost;
			}
		}
	}
}
