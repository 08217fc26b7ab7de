namespace Degree
{
	/// <summary>
	/// 单元格点击代码：日期
	/// </summary>
	public enum DateSort
	{
		Date = 1
	}

	/// <summary>
	/// 单元格点击代码：各选择窗体
	/// </summary>
	public enum MessageInfoSort
	{
		Mingzu = 2,
		Place = 3,
		FirstDegree = 4,
		Specialty = 5,
		Photo = 6,
		School = 7,
		Dingdan = 9,
		zColor = 11,
		DelPhoto = 12
	}

	/// <summary>
	/// 重复检查结果：1 已存在于本表，2 已存在于其它表
	/// </summary>
	public enum MessageInfoType
	{
		Have = 1,
		Error = 2
	}

	/// <summary>
	/// 添加、修改结果：0 成功，1 失败
	/// </summary>
	public enum IsOK
	{
		True = 0,
		False = 1
	}

	/// <summary>
	/// 上一条、下一条到头：0 第一条，1 最后一条
	/// </summary>
	public enum UpdataLogic
	{
		First = 0,
		Last = 1
	}

	/// <summary>
	/// 打印纸张
	/// </summary>
	public enum PrintSort
	{
		A4 = 9
	}
}
