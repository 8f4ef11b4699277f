/*
 * Three-valued outcome code: error is 0, success 1 and canceled -1.
 */
namespace TELRIVEL
{
	#region ENUMS

	enum GEResult
	{
		Error = 0,
		Success = 1,
		Canceled = -1
	}
	#endregion
}
