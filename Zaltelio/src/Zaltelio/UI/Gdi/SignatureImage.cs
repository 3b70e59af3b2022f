using System;
using System.Collections.Generic;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.UI.Gdi
{
	/// <summary>
	/// A signature as the strokes the customer drew.
	/// </summary>
	public class SignatureImage
	{
		/// <summary>
		/// The next point of the signature: with aDraw a line is drawn to it from the last point,
		/// else the pen moves there, starting a new stroke.
		/// </summary>
		public void AddVertex(bool aDraw, int aX, int aY)
		{
			iVertices.Add(new Vertex(aDraw, (short)aX, (short)aY));
		}

		/// <summary>
		/// The signature as the base takes it: UInt16 vertex count, then each vertex as Boolean
		/// draw, Int16 x, Int16 y (big-endian).
		/// </summary>
		public byte[] ToBinary()
		{
			MessageWriter writer = new MessageWriter();
			writer.Write((ushort)iVertices.Count);

			foreach (Vertex vertex in iVertices)
			{
				writer.Write(vertex.Draw).Write(vertex.X).Write(vertex.Y);
			}

			return writer.ToArray();
		}

		/// <summary>
		/// The signature kept under a name: the name (String), then the signature as ToBinary
		/// gives it.
		/// </summary>
		public byte[] ToBlob(string aName)
		{
			return new MessageWriter().Write(aName).Write(ToBinary()).ToArray();
		}

		private struct Vertex
		{
			public Vertex(bool aDraw, short aX, short aY)
			{
				Draw = aDraw;
				X = aX;
				Y = aY;
			}

			public readonly bool Draw;
			public readonly short X;
			public readonly short Y;
		}

		private List<Vertex> iVertices = new List<Vertex>();
	}
}
