/*
 * clsState holds a state code, its name and a TRIA percentage, all fixed at construction.
 * clsStates collects states in a list it creates on first add and looks one up by its code.
 */
using System;
using System.Collections.Generic;

namespace SeldaRo
{
    public class clsState
    {

        private string m_strState;
        private string m_strStateName;
        private decimal m_decTRIAPercent;

        #region public properties
        public string State
        {
            get { return this.m_strState; }
        }

        public string StateName
        {
            get { return this.m_strStateName; }
        }

        public decimal TRIAPercent
        {
            get { return this.m_decTRIAPercent; }
        }
        #endregion

        #region constructor
        //Constructor
        public clsState(string pstrState, string pstrStateName, decimal pdecTRIAPercent)
        {
            m_strState = pstrState;
            m_strStateName = pstrStateName;
            m_decTRIAPercent = pdecTRIAPercent;
        }

        #endregion
    }

    class clsStates
    {
        private List<clsState> m_listState;

        public List<clsState> States
        {
            get { return this.m_listState; }
            set { this.m_listState = value; }
        }
        public void AssignState(clsState pclsState)
        {
            // The list is created on the first add, so States stays null until AssignState runs or
            // a list is assigned.
            if (this.m_listState == null)
                this.m_listState = new List<clsState>();

            this.m_listState.Add(pclsState);
        }

        public clsState FindState(string pstrState)
        {
            clsState pclsState = null;
            try
            {
                // Find returns the first exact, case-sensitive match, so with duplicate codes the
                // earliest one added wins; no match gives null. A null list makes Find throw, and
                // null is returned from the catch.
                pclsState = m_listState.Find(x => x.State == pstrState);
            }
            catch (System.Exception ex)
            {
            }
            return pclsState;
        }
    }
}
