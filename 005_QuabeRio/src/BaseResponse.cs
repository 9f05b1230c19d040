using System.Collections;

namespace QuabeRio
{
    public static partial class Base
    {
        /// <summary>
        /// The answer a grid reads after saving: the saved rows in Objects and TotalCount, or the
        /// message in errors (false when there is none).
        /// </summary>
        public class Response<T>
        {
            public T Objects { get; set; }
            public int TotalCount { get; set; }
            public object errors { get; set; } = false;

            public Response(T objects)
            {
                Objects = objects;
                TotalCount = objects is ICollection c ? c.Count : (objects == null ? 0 : 1);
            }

            public Response(string error)
            {
                errors = error;
            }
        }
    }

    public class BaseRes<T> : Base.Response<T>
    {
        public BaseRes(T objects) : base(objects) { }
        public BaseRes(string error) : base(error) { }
    }
}
