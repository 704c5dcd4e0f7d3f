/*
 * Pairs a shown value with a companion value, in an object-typed form and a generic form. ToString
 * returns only the first value, so anything that displays items through ToString shows that value
 * while the second travels alongside.
 */
namespace Jalsario.Utility
{
    public class ListTwin
    {
        private object data;
        private object tag;
        public ListTwin()
        {

        }
        public ListTwin(object data, object tag)
        {
            this.data = data;
            this.tag = tag;
        }
        public object Data
        {
            get { return data; }
            set { data = value; }
        }
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }


        /// <summary>
        /// Throws NullReferenceException when Data is null, which is the case after the
        /// parameterless constructor.
        /// </summary>
        public override string ToString()
        {
            return data.ToString();
        }

    }



    public class ListTwin<T1, T2>
    {
        private T1 x;
        private T2 y;
        public ListTwin()
        {

        }
        public ListTwin(T1 x, T2 y)
        {
            this.x = x;
            this.y = y;
        }
        public T1 X
        {
            get { return x; }
            set { x = value; }
        }
        public T2 Y
        {
            get { return y; }
            set { y = value; }
        }


        /// <summary>
        /// A null reference-typed X makes this throw. A value-typed X left at its default formats
        /// as that default, for example 0 for int.
        /// </summary>
        public override string ToString()
        {
            return x.ToString();
        }

    }


}
