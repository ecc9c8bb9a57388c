using System;

namespace ClassHelper
{
    public static class MapperHelper
    {
        /// <summary>
        /// A new TDest with the properties of src copied by name (see ConvertHelper.FillValueTo).
        /// </summary>
        public static TDest Map<TSource, TDest>(TSource src)
        {
            if (src == null)
                return default(TDest);
            var type = typeof(TDest);
            if (type.IsInterface || type.IsAbstract)
            {
                return src is TDest same ? same : default(TDest);
            }
            var dest = (TDest)Activator.CreateInstance(type);
            return ConvertHelper.FillValueTo(src, dest);
        }
    }
}
