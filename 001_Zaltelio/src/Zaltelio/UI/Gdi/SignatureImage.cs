using System;

namespace Zaltelio.UI.Gdi
{
	/// <summary>
	/// A signature as the strokes the customer drew.
	/// </summary>
	public class SignatureImage
	{
		public void AddVertex(bool aDraw, int aX, int aY)
		{
			throw new NotImplementedException("job 3");
		}

		public byte[] ToBinary()
		{
			throw new NotImplementedException("job 3");
		}

		public byte[] ToBlob(string aName)
		{
			throw new NotImplementedException("job 3");
		}
	}
}
