/*
 * Declares a three-value enum in the AnimationController namespace.
 */
namespace AnimationController{
	/// <summary>
	/// Members get the default underlying ints 0, 1 and 2.
	/// </summary>
	public enum BUSY{READ, HIDEFRONT, HIDEBACK}
}
