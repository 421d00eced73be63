namespace RalbeTec.Marc21
{
    /// <summary> 
    /// Unknown must always be value of 7. 
    /// </summary>
    public enum MaterialType
    {
        /// <summary>
        /// The values are numbered implicitly from 0 in declaration order. Unknown is 7 only
        /// because it is the eighth member, so inserting or reordering members changes it.
        /// </summary>
        Books,
        ComputerFiles,
        Maps,
        Music,
        ContinuingResources,
        VisualMaterials,
        MixedMaterials,
        Unknown
    }
}
