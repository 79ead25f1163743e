/*
 * Pairs a value with a display name: ToString returns the name so list controls show it, and the
 * pair converts implicitly back to its value, which throws NullReferenceException for a null pair.
 */
namespace GarveNia
{
    public class NameValue<T>
    {
        public T Value { get; set; }
        public string Name { get; set; }
        public NameValue(T value, string name)
        {
            Value = value;
            Name = name;
        }
        public override string ToString()
        {
            return Name;
        }

        public static implicit operator T(NameValue<T> nv)
        {
            return nv.Value;
        }
    }
}
