/*
 * Internal delegate with no parameters and no return value.
 */
namespace zzz
{
	internal delegate void z0ZzZzzzj();
}
