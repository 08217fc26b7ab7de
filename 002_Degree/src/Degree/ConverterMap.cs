/*
 * Holds one display string, and ToString returns it so list controls show it as the item text.
 */
namespace Degree
{
	/// <summary>
	/// 下拉列表项：显示其文字
	/// </summary>
	public class ConverterMap
	{
		public string source = "";

		public override string ToString()
		{
			return source;
		}
	}
}
