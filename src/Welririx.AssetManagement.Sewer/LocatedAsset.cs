using System;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// An asset whose location its info viewer compares with the location of its address.
	/// </summary>
	public interface ILocatedAsset : IAsset
	{
		CodeValue Area { get; }
		CodeValue SubArea { get; }
		CodeValue District { get; }
		CodeValue Location { get; }
		string MapNumber { get; set; }
		Parcel Parcel { get; }
		double XCoordinate { get; set; }
		double YCoordinate { get; set; }
		double ZCoordinate { get; set; }
	}
}
