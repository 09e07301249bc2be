using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DradaTia.Properties;
namespace DradaTia.SelrorenCode
{
    /// <summary>
    /// Runs a Quine-McCluskey minimization over the given terms and don't cares. Call StartTerms or
    /// StartDontCares first, then Solve. Solve ends in DisposeOff, so every run needs a fresh Start
    /// call.
    /// </summary>
    public class SoP
    {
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
        /// Holds the terms entered by the user. It holds both the terms and don't cares entered.
        /// </summary>
        private List<TermsValue> minterms;
        /// <summary>
        /// Holds the minterms group after grouping the terms.
        /// </summary>
        private List<List<TermsValue>> mintermsGroups;
        /// <summary>
        /// Holds the minterms group after one bit comparison.
        /// </summary>
        private List<List<TermsValue>> mintermsGroupsTemp;
        /// <summary>
        /// Temporarily holds the terms in a list.
        /// </summary>
        private List<TermsValue> tempList;
        /// <summary>
        /// Holds the list of Prime Implicants.
        /// </summary>
        private List<TermsValue> primeImplicants;
        /// <summary>
        /// Holds the list of Essential Implicants.
        /// </summary>
        private List<string> essentialImplicants;
        /// <summary>
        /// Holds the products table in one go for Quine-Mc Clusky technique.
        /// </summary>
        private string[,] table;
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
        /// Checks if the value of one bit comparison list is any change.
        /// </summary>
        private bool Reduce;
        /// <summary>
        /// Responsible for sending minimization steps and final simplified form.
        /// </summary>
        public event EventHandler<SendResultsEventArgs> SendHeadingDescription;
        /// <summary>
        /// Steps and SoP-mode results go out through this event, so the view must subscribe to it
        /// to see them.
        /// </summary>
        protected virtual void OnSendHeadingDescription(SendResultsEventArgs e)
        {
            if (SendHeadingDescription != null)
            {
                SendHeadingDescription(this, e);
            }
        }
        /// <summary>
        /// Responsible for sending minimization steps and final simplified form.
        /// </summary>
        public event EventHandler<SendResultsEventArgs> SendSimplifiedFormToPoS;

        /// <summary>
        /// Only PoS subscribes to this event. SimplifiedFormSoP raises it for the cross-mode
        /// results, which the view then gets from PoS.
        /// </summary>
        protected virtual void OnSendSimplifiedFormToPoS(SendResultsEventArgs e)
        {
            if (SendSimplifiedFormToPoS != null)
            {
                SendSimplifiedFormToPoS(this, e);
            }
        }
        /// <summary>
        /// Method to send evaluation results back to View.
        /// </summary>
        /// <param name="heading">Heading of the step.</param>
        /// <param name="description">Description of the step.</param>
        /// /// <param name="progress">Progress of the minimization.</param>
        private void SendResults(string heading, string description, int progress)
        {
            // Progress is a rough percentage that the view can show: 20 canonical form, 30 groups,
            // 40 primes, 60 essentials, 70 and 90 final form.
            SendResultsEventArgs SRE = new SendResultsEventArgs();
            SRE.Heading = heading;
            SRE.Description = description;
            SRE.Progress = progress;
            OnSendHeadingDescription(SRE);
        }
        /// <summary>
        /// Method to send evaluation results back to View.
        /// </summary>
        /// <param name="heading">Heading of the step.</param>
        /// <param name="form">Description of the step.</param>
        private void SendSimplifiedForm(string heading, string form)
        {
            // No progress is set here, so the receiver sees Progress as 0.
            SendResultsEventArgs SRE = new SendResultsEventArgs();
            SRE.Heading = heading;
            SRE.Description = form;
            OnSendSimplifiedFormToPoS(SRE);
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
            // InitializeTerms builds minterms before InitializeDontCares appends to it. Reversing
            // the two calls would throw on a null list.
            InitializeTerms(terms);
            InitializeDontCares(dontcares);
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
            minterms = new List<TermsValue>();
            #region Varibale Length Algorithm

            foreach (int minterm in termsList)
            {
                List<int> lstMinterm = new List<int>();
                lstMinterm.Add(minterm);
                StringBuilder minterm_binary = new StringBuilder();
                // Pads on the left to the variable count. For example, 5 with 4 variables gives
                // "0101". A term needing more bits than the variable count is kept at full length,
                // unpadded.
                char[] binaryForm = Convert.ToString(minterm, 2).ToCharArray();
                for (int i = 0; i < variables - binaryForm.Length; i++)
                {
                    minterm_binary.Append("0");
                }
                for (int i = 0; i < binaryForm.Length; i++)
                {
                    minterm_binary.Append(binaryForm[i].ToString());
                }
                minterms.Add(new TermsValue(lstMinterm, minterm_binary.ToString()));
            }
            #endregion
        }

        /// <summary>
        /// Method to initialize dont cares.
        /// </summary>
        private void InitializeDontCares(List<int> terms)
        {

            // Don't cares join minterms so they can be combined into implicants. They are left out
            // of termsList, so they never become table columns that must be covered.
            dontcares = new List<int>();
            dontcares.AddRange(terms);
            #region Varibale Length Algorithm

            foreach (int minterm in dontcares)
            {
                List<int> lstMinterm = new List<int>();
                lstMinterm.Add(minterm);
                StringBuilder minterm_binary = new StringBuilder();
                char[] binaryForm = Convert.ToString(minterm, 2).ToCharArray();
                for (int i = 0; i < variables - binaryForm.Length; i++)
                {
                    minterm_binary.Append("0");
                }
                for (int i = 0; i < binaryForm.Length; i++)
                {
                    minterm_binary.Append(binaryForm[i].ToString());
                }
                minterms.Add(new TermsValue(lstMinterm, minterm_binary.ToString()));
            }
            #endregion

        }
        /// <summary>
        /// The main method to call..
        /// </summary>
        public void Solve()
        {
            primeImplicants = new List<TermsValue>();
            essentialImplicants = new List<string>();
            CanonicalForm();
            GroupMinterms();
            // The loop is capped at 2^variables / 2 passes. Reduce also stops it early on the
            // first pass that combines nothing.
            int logicValue = (int)Math.Pow(2, variables);
            int i = 0;
            Reduce = true;
            // Each pass merges adjacent groups into larger implicants and moves the terms that
            // merge with nothing into primeImplicants.
            while (i < logicValue / 2 && Reduce)
            {
                PrimeImplicants(mintermsGroups);
                MakeListDistinct();
                i++;
            }
            StringBuilder builder = new StringBuilder();
            foreach (var item in primeImplicants)
            {
                builder.Append(item.ToString());
                builder.Append("\n");
            }
            if (SP && Settings.Default.ShowProcess)
            {
                SendResults("Prime Implicants", builder.ToString(),40);
            }
            // Table must follow the prime implicant loop and come before the essential steps,
            // because those steps read and clear cells of table.
            builder = null;

            Table();
            PrimaryEssentialImplicants();
            SecondaryEssentialImplicants();
            SimplifiedFormSoP();
            // Clears all state, so the instance must be started again before the next Solve.
            DisposeOff();
        }
        public void DisposeOff()
        {
            variables = 0;

            minterms = null;
            mintermsGroups = null;
            mintermsGroupsTemp = null;
            tempList = null;
            termsList = null;
            table = null;
            dontcares = null;
            
            primeImplicants = null;
            essentialImplicants = null;
        }
        /// <summary>
        /// Make the canonical form of the equation based on number of variables.
        /// </summary>
        private void CanonicalForm()
        {
            StringBuilder builder = new StringBuilder();
            for (int j = 0; j < minterms.Count; j++)
            {
                char[] binaryForm = minterms[j].Value.ToCharArray();
                for (int i = 0; i < binaryForm.Length; i++)
                {
                    // Variables are named from 'A' in bit order, so the leftmost bit is A. 65 is
                    // the code of 'A'.
                    string variableName = Convert.ToChar(i + 65).ToString();
                    if (binaryForm[i] == '0')
                    {
                        builder.Append(variableName + "'");
                    }
                    else
                    {
                        builder.Append(variableName);
                    }
                }
                // Terms are joined with " + ". An empty term list gives an empty string.
                if (j != minterms.Count - 1)
                {
                    builder.Append(" + ");
                }
            }
            if (CF && Settings.Default.ShowCanonicalForm)
            {
                SendResults("Canonical Form", builder.ToString(),20);
            }
        }
        /// <summary>
        /// Method to get minterms' groups.
        /// </summary>
        private void GroupMinterms()
        {
            mintermsGroups = new List<List<TermsValue>>();
            // The group index equals the count of ones, so there are variables+1 groups, and some
            // of them can be empty.
            for (int ones = 0; ones <= variables; ones++)
            {
                GetSimilarMinterms(ones);
            }
            StringBuilder builder = new StringBuilder();
            foreach (var item in mintermsGroups)
            {
                foreach (var item1 in item)
                {
                    builder.Append(item1.ToString());
                }
                builder.AppendLine();
            }
            // Removes the last character of the final AppendLine. With the Windows "\r\n" line
            // end, this leaves a trailing '\r'.
            builder = builder.Remove(builder.Length - 1, 1);

            if (SP && Settings.Default.ShowProcess)
            {
                SendResults("Term Groups", builder.ToString(),30);
            }
        }
        /// <summary>
        /// Method to insert minterms in minterm groups based on number of ones.
        /// </summary>
        /// <param name="ones">1 bits in the minterms.</param>
        private void GetSimilarMinterms(int ones)
        {
            List<TermsValue> temp = new List<TermsValue>();
            foreach (var item in minterms)
            {
                char[] binaryForm = item.Value.ToCharArray();
                if (GetNoOFOnes(binaryForm) == ones)
                {
                    temp.Add(new TermsValue(item.Terms, item.Value));
                }
            }
            // The list is filled in order 0..variables, so Insert(ones, ...) always appends at the
            // end.
            mintermsGroups.Insert(ones, temp);
        }
        /// <summary>
        /// Method to get the number of ones from the given minterm.
        /// </summary>
        /// <param name="arr">Array containing 0,1 of the minterm.</param>
        /// <returns></returns>
        private int GetNoOFOnes(char[] arr)
        {
            int count = 0;
            foreach (char item in arr)
            {
                if (item == '1')
                {
                    count++;
                }
            }
            return count;
        }
        /// <summary>
        /// Recursive method to get Prime Implicants.
        /// </summary>
        /// <param name="temp">Minterms group.</param>
        private void PrimeImplicants(List<List<TermsValue>> temp)
        {
            // Compares each group only with the next group (one more 1 bit). A pair that differs
            // in exactly one position gives a new term in group i of mintermsGroupsTemp.
            mintermsGroupsTemp = new List<List<TermsValue>>();
            tempList = new List<TermsValue>();
            List<TermsValue> chk = new List<TermsValue>();
            try
            {
                for (int i = 0; i < temp.Count; i++)
                {
                    for (int j = 0; j < temp[i].Count; j++)
                    {
                        try
                        {
                            // Raises the out-of-range exception for the last group, which has no
                            // following group. The break then skips that group and its tempList is
                            // not added.
                            if (temp[i + 1].Equals(null))
                            {
                            }
                        }
                        catch (Exception)
                        {
                            break;
                        }
                        for (int k = 0; k < temp[i + 1].Count; k++)
                        {

                            if (GetCommon(temp[i][j].Value.ToCharArray(), temp[i + 1][k].Value.ToCharArray()))
                            {
                                BitToDash(temp, i, j, k);
                                // chk collects the terms that combined at least once. Only the
                                // terms not in chk are primes from this pass.
                                if (!chk.Contains(temp[i][j])) chk.Add(temp[i][j]);
                                if (!chk.Contains(temp[i + 1][k])) chk.Add(temp[i + 1][k]);
                            }

                        }
                    }
                    mintermsGroupsTemp.Add(tempList);
                    tempList = new List<TermsValue>();
                }
            }
            catch (Exception)
            {
            }
            foreach (var item in temp)
            {
                foreach (var item1 in item)
                {
                    // A term that never combined is kept as a prime implicant.
                    if (!chk.Contains(item1)) primeImplicants.Add(item1);
                }
            }
            // If no pair combined, this was the last useful pass and Solve stops looping.
            if (chk.Count == 0) Reduce = false;
            mintermsGroups.Clear();
            // The next pass works on the combined terms. Their grouping stays by position, so
            // group i+1 still follows group i.
            mintermsGroups.AddRange(mintermsGroupsTemp);
        }
        /// <summary>
        /// Method to check if one bit differs in the minterms.
        /// </summary>
        /// <param name="a">Minterms in form 0,1</param>
        /// <param name="b">Minterms in form 0,1</param>
        /// <returns></returns>
        private bool GetCommon(char[] a, char[] b)
        {
            int count = 0;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == b[i]) count++;
            }
            // True only when exactly one position differs. Dashes compare like other characters,
            // so "1-0" and "1-1" combine, but "1-0" and "-10" do not.
            return a.Length - count == 1;
        }
        /// <summary>
        /// Replaces the bit in the two minterms by '-' and returns a new replaced list.
        /// </summary>
        /// <param name="temp">Current minterm group.</param>
        /// <param name="i">first minterm.</param>
        /// <param name="j">second minterm.</param>
        private void BitToDash(List<List<TermsValue>> temp, int i, int j, int k)
        {
            char[] one = temp[i][j].Value.ToCharArray();
            char[] two = temp[i + 1][k].Value.ToCharArray();
            StringBuilder finalString = new StringBuilder();
            for (int l = 0; l < one.Length; l++)
            {
                if (one[l] != two[l])
                {
                    finalString.Append("-");
                }
                else
                {
                    finalString.Append(one[l].ToString());
                }
            }
            // The new term covers the union of both terms' lists, in order. For example, "0001"{1}
            // and "0011"{3} give "00-1"{1,3}.
            List<int> terms = new List<int>();
            terms.AddRange(temp[i][j].Terms);
            terms.AddRange(temp[i + 1][k].Terms);
            tempList.Add(new TermsValue(terms, finalString.ToString()));
        }
        /// <summary>
        /// Checks if two lists have same content.
        /// </summary>
        /// <param name="a">First List.</param>
        /// <param name="b">Second List.</param>
        /// <returns></returns>
        private bool HaveSameContent(List<int> a, List<int> b)
        {
            // Compares the lists as sets, ignoring order, so {1,3} matches {3,1}.
            bool firstContainsSecond = true;
            bool secondContainsFirst = true;
            foreach (var item in a)
            {
                if (!b.Contains(item))
                {
                    firstContainsSecond = false;
                    break;
                }
            }
            foreach (var item in b)
            {
                if (!a.Contains(item))
                {
                    secondContainsFirst = false;
                    break;
                }
            }

            return (firstContainsSecond) && (secondContainsFirst);
        }
        /// <summary>
        /// Make list distinct from dupblications.
        /// </summary>
        private void MakeListDistinct()
        {
            // The same implicant can be formed from two different pairs, for example {0,1,2,3} and
            // {0,2,1,3}. Duplicates are removed so each appears once.
            for (int i = 0; i < mintermsGroups.Count; i++)
            {
                try
                {
                    for (int j = 0; j < mintermsGroups[i].Count; j++)
                    {
                        for (int k = j + 1; k < mintermsGroups[i].Count; k++)
                        {
                            bool sameContent = HaveSameContent(mintermsGroups[i][j].Terms, mintermsGroups[i][k].Terms);
                            if (sameContent)
                            {
                                // k steps back so that the item moving into slot k is checked too.
                                mintermsGroups[i].RemoveAt(k);
                                k--;
                            }
                        }
                    }
                }
                catch (IndexOutOfRangeException) { }
            }
        }
        /// <summary>
        /// Fill the table with values in prime implicant table.
        /// </summary>
        private void Table()
        {
            // Row 0 and column 0 hold labels. Rows 1.. are the primes by bit pattern, and columns
            // 1.. are the required terms. Cells hold "0" or "1".
            int numOfRows = primeImplicants.Count + 1;
            int numOfTerms = termsList.Count + 1;
            table = new string[numOfRows, numOfTerms];
            //Initializing the values with 0.
            for (int i = 0; i < numOfRows; i++)
            {
                for (int j = 0; j < numOfTerms; j++)
                {
                    table[i, j] = "0";
                }
            }
            //Settng row labels.
            for (int i = 1; i < numOfRows; i++)
            {
                table[i, 0] = primeImplicants[i - 1].Value;
            }
            //Setting Column Labels.
            for (int j = 1; j < numOfTerms; j++)
            {
                table[0, j] = termsList[j - 1].ToString();
            }
            //Setting Terms in 1.
            foreach (var item in primeImplicants)
            {
                //Find the rows by comparing the value of the prime implicant.
                int index = FindRow(item.Value);
                //Find the columns by getting the terms it covers and searching for them in the table.
                int[] columns = FindColumns(item.Terms);
                for (int i = 0; i < columns.Length; i++)
                {
                    table[index, columns[i]] = "1";
                }
            }
        }
        /// <summary>
        /// Finds the row corresponding to a particular value.
        /// </summary>
        /// <param name="value">Value to search for.</param>
        /// <returns></returns>
        private int FindRow(string value)
        {
            // table.Length is rows times columns. The loop leaves once a row label matches, and
            // returns -1 if none matches.
            for (int i = 1; i < table.Length; i++)
            {
                if (table[i, 0].Equals(value))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Find index of the columns for whom the value is present by comparing the value with the terms.
        /// </summary>
        /// <param name="lst">List having the terms.</param>
        /// <returns></returns>
        private int[] FindColumns(List<int> lst)
        {
            int numOfTerms = termsList.Count + 1;
            List<int> lstTemp = new List<int>();
            lstTemp.AddRange(lst);
            // This removes from lst itself, which is the implicant's own Terms list. Looping over
            // the copy lstTemp lets removal happen during the loop.
            if (dontcares.Count > 0)
            {
                foreach (int a in lstTemp)
                {
                    if (dontcares.Contains(a))
                    {
                        lst.Remove(a);
                    }
                }
            }
            // The array is sized to the count of remaining terms. Slots with no matching column
            // stay 0, which points at the label column.
            int[] returningTable = new int[lst.Count];
            int counter = 0;
            for (int j = 1; j < numOfTerms; j++)
            {
                // Parses the column labels written by Table back to ints.
                if (lst.Contains(Convert.ToInt32(table[0, j].ToString())))
                {
                    returningTable[counter++] = j;
                }
            }
            return returningTable;
        }
        /// <summary>
        /// Get the primary essential implicants from the table.
        /// </summary>
        private void PrimaryEssentialImplicants()
        {
            int numOfRows = primeImplicants.Count + 1;
            int numOfTerms = termsList.Count + 1;
            int i = 0;
            int j = 0;
            int counter = 0;
            int index = 0;
            // A column with exactly one "1" has only one prime covering that term, so that prime
            // is essential.
            for (i = 1; i < numOfTerms; i++)
            {
                counter = 0;
                for (j = 1; j < numOfRows; j++)
                {
                    if (table[j, i].Equals("1"))
                    {
                        counter++;
                        index = j;
                    }
                }
                if (counter == 1)
                {
                    if (!essentialImplicants.Contains(table[index, 0]))
                    {
                        essentialImplicants.Add(table[index, 0]);
                    }
                }
                index = 0;
            }

            #region Get Essential Prime Implicants Step
            StringBuilder sb = new StringBuilder();
            foreach (string item in essentialImplicants)
            {
                sb.Append("   " + item);
                sb.AppendLine();
            }
            if (SP && Settings.Default.ShowProcess)
            {
                SendResults("Essential Prime Implicants", sb.ToString(), 60);
            }
            #endregion
            #region Remove columns having '1' corresponding to essential prime implicants
            // Every column covered by an essential prime is zeroed in all rows. Only terms still
            // uncovered are left for SecondaryEssentialImplicants.
            foreach (var item in essentialImplicants)
            {
                for (j = 1; j < numOfRows; j++)
                {
                    if (table[j, 0].Equals(item))
                    {
                        for (int k = 1; k < numOfTerms; k++)
                        {
                            if (table[j, k].Equals("1"))
                            {
                                for (int l = 1; l < numOfRows; l++)
                                {
                                    table[l, k] = "0";
                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Get Secondary Essential Implicants.
        /// </summary>
        private void SecondaryEssentialImplicants()
        {
            int rowCount = primeImplicants.Count + 1;
            int columnCount = termsList.Count + 1;
            List<TermsValue> tempList = new List<TermsValue>();
            //Getting the rows that didn't get removed.
            for (int i = 1; i < rowCount; i++)
            {
                List<int> terms = new List<int>();
                for (int j = 1; j < columnCount; j++)
                {
                    if (table[i, j].Equals("1"))
                    {
                        terms.Add(j);
                    }
                }
                if (terms.Count != 0)
                {
                    tempList.Add(new TermsValue(terms, table[i, 0]));
                }
            }
            //Sorting this rows list in descending order of their columns.
            List<TermsValue> orderedTempList = OrderOnGreaterLengthBasis(tempList);

            //Removing the prime implicants whose terms class are contained in the other's prime implicants terms class set.  
            for (int i = 0; i < orderedTempList.Count - 1; i++)
            {
                TermsValue temp1 = orderedTempList[i];
                for (int j = i + 1; j < orderedTempList.Count; j++)
                {
                    TermsValue temp2 = orderedTempList[j];
                    if (AHasB(temp1.Terms, temp2.Terms))
                    {
                        // j steps back so that the row moving into slot j is checked too.
                        orderedTempList.Remove(temp2);
                        j--;
                    }
                }
            }
            //Finding essential prime implicants from the remaining rows.
            foreach (var item in orderedTempList)
            {
                if (!essentialImplicants.Contains(item.Value))
                {
                    essentialImplicants.Add(item.Value);
                }
            }
        }
        /// <summary>
        /// Returns true if the class of A contains B
        /// </summary>
        /// <param name="a">Class of A first</param>
        /// <param name="b">Class of B last</param>
        /// <returns></returns>
        private bool AHasB(List<int> a, List<int> b)
        {
            // Returns true when every element of b is in a. An empty b returns true.
            bool[] temp = new bool[b.Count];
            temp.Initialize();
            for (int i = 0; i < b.Count; i++)
            {
                if (a.Contains(b[i]))
                {
                    temp[i] = true;
                }
            }
            foreach (bool boo in temp)
            {
                if (boo == false)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Order the given List based on the bigger length of their inner List<int>.
        /// Ex... - a List<int> with 3 value is bigger then List<int> having two items.
        /// </summary>
        /// <param name="oldList">List to sort out.</param>
        /// <returns></returns>
        private List<TermsValue> OrderOnGreaterLengthBasis(List<TermsValue> oldList)
        {
            List<TermsValue> newList = new List<TermsValue>();

            // Stable selection by descending Terms.Count: on a tie the earlier item wins. oldList
            // is emptied. An item with an empty Terms list is never picked, so such an item would
            // make this loop run forever.
            while (oldList.Count != 0)
            {
                int maxCount = 0;
                TermsValue max = null;
                foreach (var value in oldList)
                {
                    int count = value.Terms.Count;
                    if (count > maxCount)
                    {
                        maxCount = count;
                        max = value;
                    }
                }
                // max stays null only when every remaining count is 0.
                if (max != null)
                {
                    newList.Add(max);
                    oldList.Remove(max);
                }
            }
            return newList;
        }
        /// <summary>
        /// Make the final Sum of Products form of the equation.
        /// </summary>
        public void SimplifiedFormSoP()
        {
            StringBuilder builder = new StringBuilder();
            for (int j = 0; j < essentialImplicants.Count; j++)
            {
                // Dash positions add no letter, so "1-0" gives "AC'".
                char[] item = essentialImplicants[j].ToCharArray();
                for (int i = 0; i < item.Length; i++)
                {
                    string variableName = Convert.ToChar(i + 65).ToString();
                    if (item[i] == '0')
                    {
                        builder.Append(variableName + "'");
                    }
                    else
                        if (item[i] == '1')
                        {
                            builder.Append(variableName);
                        }
                }
                if (j != essentialImplicants.Count - 1)
                {
                    builder.Append(" + ");
                }
            }
            // No terms at all is written as "0". Otherwise an empty string here means every
            // index is covered, written as "1".
            if (termsList.Count == 0)
            {
                builder.Append("0");
            }
            else if (builder.ToString().Equals(""))
            {
                builder.Append("1");
            }
            // Settings.Default.InputMode must match "Sum-of-Products" or "Product-of-Sums"
            // exactly, or nothing is sent. Cross-mode results go to SendSimplifiedFormToPoS.
            // Same-mode results go directly to the view.
            if (SF && Settings.Default.InputMode.Equals("Sum-of-Products") && Settings.Default.ShowSoPSimplification)
            {
                SendResults("Sum of Products Simplified Form", builder.ToString(), 70);
            }
            else if (!SF && Settings.Default.InputMode.Equals("Sum-of-Products") && Settings.Default.ShowPoSSimplification)
            {
                SendSimplifiedForm("Product of Sums Simplified Form", Complement(builder.ToString()));
               
            }
            else if (SF && Settings.Default.InputMode.Equals("Product-of-Sums") && Settings.Default.ShowSoPSimplification)
            {
                SendSimplifiedForm("Sum of Products Simplified Form", builder.ToString());
            }
            else if (!SF && Settings.Default.InputMode.Equals("Product-of-Sums") && Settings.Default.ShowPoSSimplification)
            {
                SendResults("Product of Sums Simplified Form", Complement(builder.ToString()), 90);
                
            }

        }
        /// <summary>
        /// Make the product of sum form of the given sum of product equation
        /// </summary>
        /// <param name="sop">sum of product form</param>
        /// <returns>product of sum form</returns>
        private string Complement(string sop)
        {
            // The constants 1 and 0 are each other's complement.
            if (sop.Equals("1"))
            {
                return "0";
            }
            if (sop.Equals("0"))
            {
                return "1";
            }
            StringBuilder builder = new StringBuilder();
            // Each product becomes one sum in brackets, so a single product gives one bracket.
            {
                builder.Append("(");
                for (int i = 0; i < sop.Length; )
                {
                    if (sop[i].Equals(' '))
                    {}
                    else if (i + 1 < sop.Length && sop[i + 1].Equals('\''))
                    {
                        builder.Append(sop[i] + " + ");i++;
                    }
                    else 
                    { 
                        if (sop[i].Equals('+'))
                        {
                            // Removes the trailing " + " before the term is closed with ") (".
                            builder = builder.Remove(builder.Length - 3, 3);
                            builder.Append(") (");
                        }
                        else
                        { 
                            builder.Append(sop[i] + "' + ");
                        }
                    }
                    i++;
                }
                builder = builder.Remove(builder.Length - 3, 3);
                builder.Append(")");
            }
            return builder.ToString();
        }
    }
}
