// Stand-in for the SimpleJSON and SimpleJson libraries, whose types the bridge only creates through activators or names as collection elements.
using System;

namespace SimpleJSON
{
    public class JSONNode
    {
        public JSONNode(UIntPtr dummy)
        {
        }
    }

    public class JSONArray : JSONNode
    {
        public JSONArray(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class JSONClass : JSONNode
    {
        public JSONClass(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class JSONData : JSONNode
    {
        public JSONData(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class JSONLazyCreator : JSONNode
    {
        public JSONLazyCreator(UIntPtr dummy) : base(dummy)
        {
        }
    }
}

namespace SimpleJson.Reflection
{
    public static class ReflectionUtils
    {
        public delegate object GetDelegate(object source);

        public delegate void SetDelegate(object source, object value);
    }
}
