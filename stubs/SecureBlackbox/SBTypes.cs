// Stand-in for SecureBlackbox's SBTypes unit: ByRefParam<T>, the holder that carries a ref/out argument
// into the synchronous call (as ref/out m_Value) and its value back to whoever awaits the async wrapper.
namespace SBTypes
{
    public class ByRefParam<T>
    {
        public T m_Value;

        public ByRefParam() { }
        public ByRefParam(T value) { m_Value = value; }
    }
}
