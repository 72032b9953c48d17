using System;

namespace UPSShipAPI
{
	/// <summary>
	/// PackType provides an object that defines structure of UPS package type
	/// </summary>
	public class PackType
	{
		private int mIndex;
		private string mCode;
		private string mDescription;
		/// <summary>
		/// No unit is applied; it holds whatever the caller supplies.
		/// </summary>
		private int mWeight;

		/// <summary>
		/// Index that defines the type
		/// </summary>
		public int Index
		{
			get
			{
				return mIndex;
			}
			set
			{
				mIndex = value;
			}
		}

		/// <summary>
		/// UPS defined code
		/// </summary>
		public string Code
		{
			get
			{
				return mCode;
			}
			set
			{
				mCode = value;
			}
		}

		/// <summary>
		/// Description of the type
		/// </summary>
		public string Description
		{
			get
			{
				return mDescription;
			}
			set
			{
				mDescription = value;
			}
		}

		/// <summary>
		/// Weight of the package
		/// </summary>
		public int Weight
		{
			get
			{
				return mWeight;
			}
			set
			{
				mWeight = value;
			}
		}

		/// <summary>
		/// Instantiate the object with fields set
		/// </summary>
		/// <param name="index">UPS defined index</param>
		/// <param name="code">UPS Defined Code</param>
		/// <param name="desc">Description of the type</param>
		/// <param name="wgt">Package weight</param>
		public PackType(int index, string code, string desc, int wgt)
		{
			// The values are stored as passed, with no checks, so null strings and zero or
			// negative numbers are kept.
			this.Index = index;
			this.Code = code;
			this.Description = desc;
			this.Weight = wgt;
		}

		/// <summary>
		/// Overriden ToString()
		/// </summary>
		/// <returns>The Description of the type</returns>
		public override string ToString()
		{
			// Returns only the description, so a list showing this object displays that text. If
			// Description is null, this returns null.
			return mDescription;
		}
	}
}
