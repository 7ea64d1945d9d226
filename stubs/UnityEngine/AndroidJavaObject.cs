// Stand-in for the game engine's bridge to the phone's Java side: there is one Java object, the
// activity, and every call on it goes to the phone platform stand-in (stubs/PhonePlatform.cs).
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public void Call(string methodName, params object[] args)
        {
            PhonePlatform.Call(methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return (T)PhonePlatform.Call(methodName, args);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
        }

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject, new()
        {
            return new T();
        }
    }
}
