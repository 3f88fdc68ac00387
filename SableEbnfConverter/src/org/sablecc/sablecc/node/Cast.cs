/*
 * Internal interface pairing Cast with UnCast, each taking and returning an object.
 */
namespace org.sablecc.sablecc.node
{
    interface Cast
    {
        object Cast(object o);
        object UnCast(object o);
    }
}
