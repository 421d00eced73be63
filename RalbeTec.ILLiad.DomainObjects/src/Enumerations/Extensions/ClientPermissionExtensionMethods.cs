namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions
{
    /// <summary>
    /// Extension methods for <see cref="ClientPermission"/>
    /// </summary>
    public static class ClientPermissionExtensionMethods
    {
                /// <summary>
        /// Checks to see if this instance of <see cref="ClientPermission"/> has the specified flag set.
        /// </summary>
        /// <param name="integerToTest">The integer that was a <see cref="ClientPermission"/>.</param>
        /// <param name="permissionToCheck">The permission flag to check <paramref name="integerToTest"/> for.</param>
        /// <returns>true if the bit field or bit fields that are set in flag are also set in the current instance; otherwise, false.</returns>
        public static bool ContainsFlag(this int integerToTest, ClientPermission permissionToCheck)
        {
            // The int is reinterpreted as a ClientPermission without validation, so bits outside
            // the defined flags pass through unchanged and only the requested bits are tested.
            return ((ClientPermission)integerToTest).ContainsFlag(permissionToCheck);
        }

        /// <summary>
        /// Checks to see if this instance of <see cref="ClientPermission"/> has the specified flag set.
        /// </summary>
        /// <param name="permissionSet">The set of permissions to check.</param>
        /// <param name="permissionToCheck">The permission flag to check <paramref name="permissionSet"/> for.</param>
        /// <returns>true if the bit field or bit fields that are set in flag are also set in the current instance; otherwise, false.</returns>
        public static bool ContainsFlag(this ClientPermission permissionSet, ClientPermission permissionToCheck)
        {
            // Every bit of the requested flag must be present, so a combined flag such as
            // BorrowingRead | BorrowingWrite is true only when both are set. Checking None always
            // returns true, because x & 0 == 0.
            return (permissionSet & permissionToCheck) == permissionToCheck;
        }

        /// <summary>
        /// Adds the specified flag permission to this instance of <see cref="ClientPermission"/>.
        /// </summary>
        /// <param name="integerToTest">The integer that was a <see cref="ClientPermission"/>.</param>
        /// <param name="permissionToCheck">The permission flag to add to <paramref name="integerToTest"/>.</param>
        /// <returns><paramref name="integerToTest"/> with the <paramref name="permissionToCheck"/> added.</returns>
        public static int AddFlag(this int integerToTest, ClientPermission permissionToCheck)
        {
            // Round-trips through the enum so the int and enum overloads behave identically; for
            // example 1 with BorrowingWrite added gives 3.
            return (int)((ClientPermission)integerToTest).AddFlag(permissionToCheck);
        }

        /// <summary>
        /// Adds the specified flag permission to this instance of <see cref="ClientPermission"/>.
        /// </summary>
        /// <param name="permissionSet">The set of permissions to check.</param>
        /// <param name="permissionToCheck">The permission flag to add to <paramref name="permissionSet"/>.</param>
        /// <returns><paramref name="permissionSet"/> with the <paramref name="permissionToCheck"/> added.</returns>
        public static ClientPermission AddFlag(this ClientPermission permissionSet, ClientPermission permissionToCheck)
        {
            // Bitwise OR makes adding idempotent: adding a flag that is already present leaves the
            // value unchanged.
            return permissionSet | permissionToCheck;
        }

        /// <summary>
        /// Removes the specified flag permission to this instance of <see cref="ClientPermission"/>.
        /// </summary>
        /// <param name="integerToTest">The integer that was a <see cref="ClientPermission"/>.</param>
        /// <param name="permissionToCheck">The permission flag to remove from <paramref name="integerToTest"/>.</param>
        /// <returns><paramref name="integerToTest"/> with the <paramref name="permissionToCheck"/> removed.</returns>
        public static int RemoveFlag(this int integerToTest, ClientPermission permissionToCheck)
        {
            // Bits not named by the flag are preserved; for example 3 with BorrowingRead removed
            // gives 2.
            return (int)((ClientPermission)integerToTest).RemoveFlag(permissionToCheck);
        }

        /// <summary>
        /// Removes the specified flag permission to this instance of <see cref="ClientPermission"/>.
        /// </summary>
        /// <param name="permissionSet">The set of permissions to check.</param>
        /// <param name="permissionToCheck">The permission flag to remove from <paramref name="permissionSet"/>.</param>
        /// <returns><paramref name="permissionSet"/> with the <paramref name="permissionToCheck"/> removed.</returns>
        public static ClientPermission RemoveFlag(this ClientPermission permissionSet, ClientPermission permissionToCheck)
        {
            // AND with the complement clears only the given bits, and removing a flag that is not
            // set is a no-op.
            return permissionSet & ~permissionToCheck;
        }
    }
}
