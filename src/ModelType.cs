/*
 * Defines the three-member ModelType enumeration.
 */
namespace JALDAVEL
{
	public enum ModelType
	{
		/// <summary>
		/// No explicit values, so these are 0, 1 and 2 in order.
		/// </summary>
		OneyAxis, TwoyAxis, XYAxis
	}
}
