namespace Welroria.Modules.ProductModule
{
    /// <summary>
    /// The product fields that the list's filter menu items stand for: each item's MergeIndex is
    /// one of these values (ProductSearch designer).
    /// </summary>
    internal static class ObjectPropertyManipulator
    {
        internal enum ProductPropertyNames
        {
            GRUP = 0,
            ALTGRUP = 1,
            MARKA = 2,
            URETICI = 3,
            KARTTIPI = 4,
            GRUPSORUMLUSU = 5,
            ALAN1 = 6,
            ALAN2 = 7,
            ALAN3 = 8,
            ALAN4 = 9,
            PARABIRIMI = 10,
            SATISKDV = 12,
        }
    }
}
