// Stand-in VM (no Android here): a Java-side object whose setters keep their value and whose getters give it back.
using System;

namespace JavaVM
{
    // setX(value[, ...])V keeps value as "x"; getX()/isX() give it back (null, i.e. the default, if never set);
    // isValid() is true. Constructor arguments are kept under the names a class gives them (Keep).
    public partial class JavaBean : JavaObject
    {
        protected void Keep(object[] args, params string[] names)
        {
            for (int i = 0; i < names.Length && i < args.Length; i++)
                SetField(names[i], args[i]);
        }

        public T Get<T>(string name) => VM.As<T>(GetField(name));

        public override object Invoke(string member, object[] args)
        {
            var dot = member.IndexOf('.');
            var name = member.Substring(0, dot);
            var noArgs = member[dot + 1] == '(' && member[dot + 2] == ')';
            if (name == "isValid" && noArgs)
                return true;
            if (name.Length > 3 && name.StartsWith("set") && member.EndsWith(")V") && args.Length >= 1)
            {
                SetField(Property(name.Substring(3)), args[0]);
                return null;
            }
            if (name.Length > 3 && name.StartsWith("get") && noArgs)
                return GetField(Property(name.Substring(3)));
            if (name.Length > 2 && name.StartsWith("is") && noArgs)
                return GetField(Property(name.Substring(2)));
            return base.Invoke(member, args);
        }

        static string Property(string name) => char.ToLowerInvariant(name[0]) + name.Substring(1);
    }
}
