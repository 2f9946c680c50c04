/*
 * Empty placeholder class with no members, state or behavior.
 */
namespace map1
{
	public class IHISCentralSearcher
	{
	}
}
