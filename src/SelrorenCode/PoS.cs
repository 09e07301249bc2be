using System;
using System.Collections.Generic;
using System.Linq;
using DradaTia.Properties;

namespace DradaTia.SelrorenCode            
{
    /// <summary>
    /// Builds the product-of-sums by solving the complement with SoP. The terms not listed are
    /// passed on as minterms and the result is complemented.
    /// </summary>
    public class PoS
    {
        /// <summary>
        /// Reference Varibale to SoP
        /// </summary>
        private SoP sop;

        /// <summary>
        /// Responsible for sending minimization steps and final simplified form.
        /// </summary>
        public event EventHandler<SendResultsEventArgs> SendHeadingDescription;

        protected virtual void OnSendHeadingDescription(SendResultsEventArgs e)
        {
            if (SendHeadingDescription != null)
            {
                SendHeadingDescription(this, e);
            }
        }

        /// <summary>
        /// Holds the number of variables present in the equation.
        /// </summary>
        private int variables;

        /// <summary>
        /// Holds terms present in the termsList.
        /// </summary>
        private List<int> termsList;

        /// <summary>
        /// Holds terms which does't cares to equation.
        /// </summary>
        private List<int> dontcares;

        /// <summary>
        /// Holds Converts terms of A SoP to PoS
        /// </summary>
        private List<int> PoSList;
        /// <summary>
        /// Checks if the minimization steps are to be shown or not.
        /// </summary>
        private bool SP;

        /// <summary>
        /// Checks if the form is canonical or not.
        /// </summary>
        private bool CF;

        /// <summary>
        /// Checks if the simplified form is positive or not.
        /// </summary>
        private bool SF;
        
        /// <summary>
        /// Constructor Initializes SoP
        /// </summary>
        public PoS()
        {
            // Only SendSimplifiedFormToPoS is subscribed here. SoP's step events go to whoever
            // subscribes to them on SoP, and PoS never exposes its sop field.
            sop = new SoP();
            sop.SendSimplifiedFormToPoS +=new EventHandler<SendResultsEventArgs>(sop_SendSimplifiedFormToPoS);
        }
        /// <summary>
        /// Sends back the Simplified form to view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void sop_SendSimplifiedFormToPoS(object sender, SendResultsEventArgs e)
        {
            // Forwards the result only when both heading and description are present.
            if (e != null && e.Heading != null && e.Description != null)
            {
                SimplifiedFormPoS(e.Heading,e.Description);
            }
        }
        /// <summary>
        /// Method to send evaluation results back to View.
        /// </summary>
        /// <param name="heading">Heading of the step.</param>
        /// <param name="simplifiedForm">Simplified form of the equation.</param>
        private void SimplifiedFormPoS(string heading, string simplifiedForm)
        {
            SendResults(heading, simplifiedForm);
        }

        /// <summary>
        /// Method to send evaluation results back to View.
        /// </summary>
        /// <param name="heading">Heading of the step.</param>
        /// <param name="description">Description of the step.</param>
        private void SendResults(string heading, string description)
        {
            SendResultsEventArgs SRE = new SendResultsEventArgs();
            SRE.Heading = heading;
            SRE.Description = description;
            OnSendHeadingDescription(SRE);
        }
        /// <summary>
        /// Method to initialize Terms the values in termsList.
        /// </summary>
        public void StartTerms(bool sp, bool cf, bool sf, int var, List<int> terms)
        {
            SP = sp;
            CF = cf;
            SF = sf;
            variables = var;
            InitializeTerms(terms);
        }
        /// <summary>
        /// Method to initialize Don't cares the values in termsList.
        /// </summary>
        public void StartDontCares(bool sp, bool cf, bool sf, int var, List<int> terms, List<int> dontcares)
        {
            SP = sp;
            CF = cf;
            SF = sf;
            variables = var;
            InitializeTerms(terms);
            // Stores the caller's list; the complement keeps the same don't cares.
            this.dontcares = dontcares;
        }
        /// <summary>
        /// Method to initialize terms.
        /// </summary>
        private void InitializeTerms(List<int> terms)
        {
            // dontcares is reset here so a terms-only run never uses don't cares left over from an
            // earlier run.
            termsList = new List<int>();
            dontcares = new List<int>();
            termsList.AddRange(terms);

        }
        /// <summary>
        /// Solves SoP Equation and Sends back results
        /// </summary>
        public void SolveTerms()
        {
            Interchange();
            sop.StartTerms(SP, CF, SF, variables, PoSList);
            sop.Solve();
        }
        /// <summary>
        /// Solves SoP Equation considering dontcares and Sends back results
        /// </summary>
        public void SolveDontCares()
        {
            Interchange();
            sop.StartDontCares(SP, CF, SF, variables, PoSList, dontcares);
            sop.Solve();
        }
        /// <summary>
        /// Converts termsList of SoP To PoS
        /// </summary>
        private void Interchange()
        {
            PoSList = new List<int>();
            // Every index from 0 to 2^variables-1 that is missing from termsList and dontcares
            // becomes a minterm of the complement. For example, 2 variables with terms {0,3} gives
            // {1,2}.
            int number_of_minterms = (int)Math.Pow(2, variables);
            for (int i = 0; i <= number_of_minterms - 1; i++)
            {
                if (!termsList.Contains(i) && !dontcares.Contains(i))
                {
                    PoSList.Add(i);
                }
            }
        }
    }
}
