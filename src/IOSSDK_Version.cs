using UnityEngine;

/**
 * IOSSDK 的版本模块
 * */
public class IOSSDK_Version {
	
	/// <summary>
	/// SDK版本号
	/// </summary>
	public const int version = 10;

	/// <summary>
	/// 渠道号
	/// </summary>
	public const string channel = "";

	/// <summary>
	/// The desc.
	/// </summary>
	public const string desc = "IOS相关的所有功能封装，游戏一般不需要直接调用该模块代码";

	/// <summary>
	/// Plain constant. Nothing in this class reads it.
	/// </summary>
	public const int unity = 2;

}
