/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
using PIPShared.Shared;


namespace SeldaRo
{
    public  class clsClaimAmount
    {
        public clsClaimAmount()
        { 
        
        }

    }
}
