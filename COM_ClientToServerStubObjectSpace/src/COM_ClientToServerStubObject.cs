/*
 * Base class pairing a Protocol reference with an empty dispatch hook.
 */
using ProtocolSpace1;
namespace COM_ClientToServerStubObjectSpace
{
public class COM_ClientToServerStubObject
{
	
	public Protocol __P__;
	
	public static int encodey = 0;
	/// <summary>
	/// Does nothing unless a subclass overrides it.
	/// </summary>
	public virtual void dispatch()
	{
	}
}

}
