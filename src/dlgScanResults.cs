/*
 * Shows the results of one scan type (registry, junk or internet) in a grid, 500 items per page.
 * The caller must call setMainForm first, because its logger is used everywhere, then
 * setScanningForm, which supplies the result lists and totals, then setResultType, and only then
 * show the form. The Shown handler picks a load method. That method positions one grid, clears it
 * and walks the scanning form's lists on a worker thread. It queues each row for the UI thread and
 * finally queues the paging and title update. Next and Prev move the shared offset and reload.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ALREZO
{
    public partial class dlgScanResults : Form
    {
        /// <summary>
        /// The Shown handler and the paging buttons compare these against the integer mResultType
        /// by casting, so 0 is registry, 1 junk and 2 internet. Any other value, including the
        /// initial -1, loads no grid at all.
        /// </summary>
        public enum ENUM_RESULTS_TYPE
        {
            /// <summary>
            /// The explicit 0 fixes the numbering; the next two members take 1 and 2 by the usual
            /// enum increment.
            /// </summary>
            RESULTS_REGISTRY = 0,
            RESULTS_JUNK,
            RESULTS_INTERNET
        }

        //
        // the controls each grid should be based on
        //
        private const int mGridTop = 55;
        /// <summary>
        /// Together with mGridTop these define one rectangle. Each load method moves its own grid
        /// there and hides the other two. The designer positions of the three grids only apply
        /// until the first load.
        /// </summary>
        private const int mGridLeft = 29;
        /// <summary>
        /// Matches the width the designer already gives each grid, so only the top, left and height
        /// actually change on load.
        /// </summary>
        private const int mGridWidth = 908;
        private const int mGridHeight = 328;

        /// <summary>
        /// Holds every result list and total read by the load methods. They dereference it
        /// directly, so setScanningForm must run before the form is shown.
        /// </summary>
        private subfrmScanScanning mFrmScanning;
        /// <summary>
        /// Stays -1 until setResultType runs. No enum member has that value, so without the setter
        /// the form shows no rows.
        /// </summary>
        private int mResultType = -1;
        /// <summary>
        /// Gates the three grid click handlers. The queued final update of a load sets it to true,
        /// and nothing in this class sets it back to false.
        /// </summary>
        private bool mLoaded = false;

        /// <summary>
        /// Page size. A page holds the items whose running count is greater than mStartingGridRow
        /// and at most mStartingGridRow + 500. With mStartingGridRow at 500, that is items 501
        /// through 1000.
        /// </summary>
        private const int MAX_ROWS_TO_SHOW = 500;
        /// <summary>
        /// Zero-based offset of the first item on the current page. Next adds 500, and Prev
        /// subtracts 500 with a clamp at 0, so starting from 0 it stays a multiple of 500.
        /// </summary>
        private int mStartingGridRow = 0;
        /// <summary>
        /// Total reported by the scanning form for the loaded type. It drives the Next test and the
        /// title, whatever number of rows the worker actually adds.
        /// </summary>
        private int mActualTotalItems = 0;

        /// <summary>
        /// Every method except the constructor, setMainForm and the Load handler logs through this
        /// form's mLogger. It must therefore be set before any other setter runs or any event
        /// fires.
        /// </summary>
        private frmMain mMainForm;

        public dlgScanResults()
        {
            // Builds the controls from the designer part. All three grids start hidden and both
            // paging buttons start disabled, so nothing shows until a load runs.
            InitializeComponent();
        }

        public void setMainForm(frmMain f)
        {
            // The reference is stored as is. No other setter can run safely before this one,
            // because each of them logs through it.
            mMainForm = f;
        }

        public void setResultType(int r)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - setResultType() started");
            // Only read later, by the Shown handler and by Next and Prev when they choose which
            // load method to call again.
            mResultType = r;
            mMainForm.mLogger.logInfo($"dlgScanResults - mResultType = {mResultType.ToString()}");
            mMainForm.mLogger.logInfo($"dlgScanResults - setResultType() ended");
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - btnClose_Click() started");
            // Closing raises FormClosing, which writes the user ignore list. So closing by this
            // button or by the picture box both persist any Ignore clicks.
            Close();
            mMainForm.mLogger.logInfo($"dlgScanResults - btnClose_Click() ended");
        }

        private void imageClose_Click(object sender, EventArgs e)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - imageClose_Click() started");
            // Same path as the CLOSE button. This picture box is disabled together with that
            // button while a page loads, so neither can close the form mid-load.
            Close();
            mMainForm.mLogger.logInfo($"dlgScanResults - imageClose_Click() ended");
        }

        public void setScanningForm(subfrmScanScanning frm)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - setScanningForm() started");
            // Only the reference is kept. The load methods read the lists when the form is shown
            // or paged, so they see whatever the lists hold at that moment.
            mFrmScanning = frm;
            mMainForm.mLogger.logInfo($"dlgScanResults - setScanningForm() ended");
        }

        /// <summary>
        /// Passing false means loading is in progress: the marquee shows and both close controls
        /// and both paging buttons are disabled. Passing true reverses this for the close
        /// controls; the paging buttons are set by the load's own queued update.
        /// </summary>
        public void toggleControls(bool enabled)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - toggleControls() started");
            // The marquee bar animates by itself, so showing it is enough to signal a load; its
            // value is never set.
            progress.Visible = !enabled;
            btnClose.Enabled = enabled;
            imageClose.Enabled = enabled;
            // The compound AND can only clear Enabled. Passing false turns the button off, and
            // passing true leaves it unchanged. The final queued update of a load is what turns it
            // back on.
            btnNext.Enabled &= enabled;
            btnPrev.Enabled &= enabled;
            mMainForm.mLogger.logInfo($"dlgScanResults - toggleControls() ended");
        }

        private void loadRegistryResults()
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - loadRegistryResults() started");
            // The three grids share one area once loaded, so the registry grid is moved into the
            // rectangle and the other two are hidden below.
            dgvResults.Top = mGridTop;
            dgvResults.Left = mGridLeft;
            dgvResults.Width = mGridWidth;
            dgvResults.Height = mGridHeight;
            dgvResults.Visible = true;
            dgvJunkResults.Visible = false;
            dgvInternetResults.Visible = false;

            // The returned task is not awaited. This method returns when showRegistryErrors
            // reaches its first await, so the "ended" line is logged before the rows arrive
            // through the UI queue.
            showRegistryErrors();

            mMainForm.mLogger.logInfo($"dlgScanResults - loadRegistryResults() ended");
        }

        /// <summary>
        /// Fills one page of the registry grid. The scanning form's eleven error lists are walked
        /// in a fixed order as one combined sequence, so an item's page depends on the sizes of all
        /// lists before it. Unlike the junk and internet loads, no item is filtered out here. Each
        /// non-null list advances the same running count.
        /// </summary>
        private async Task showRegistryErrors()
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() started");
            // Shows the marquee and disables both close controls and both paging buttons. They
            // stay that way until the final queued update at the end of the worker re-enables
            // them.
            toggleControls(false);

            // The seven columns come from the designer. Cells are filled by column name below, so
            // a renamed column must be renamed in those strings too.
            dgvResults.AutoGenerateColumns = false;
            // The clear runs on the UI thread before the worker starts, so the rows queued by this
            // load are added to an emptied grid.
            dgvResults.Rows.Clear();

            int rowCount = 0;
            // Read once before the walk. The paging test and the title use this figure, not a
            // count of the rows this load adds.
            mActualTotalItems = (int)mFrmScanning.getDisplayRegistryErrors();
            // Set by the worker when the page is full. Each later list checks it in its guard and
            // is skipped without being walked.
            bool bMaxCountReached = false;
            mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mActualTotalItems={mActualTotalItems.ToString()}");

            // The lists are walked off the UI thread. Every grid change goes back through
            // BeginInvoke, which queues the call on the form's thread and returns without waiting.
            await Task.Run(() =>
            {
                // A null list is skipped entirely and adds nothing to the running count, so it
                // shifts no later item's page.
                if (mFrmScanning.mCOMErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mCOMErrors != null && !bMaxCountReached");
                    // Seeds the running count from the grid's row count, read right after the
                    // clear above.
                    rowCount = dgvResults.Rows.Count;
                    foreach (var item in mFrmScanning.mCOMErrors)
                    {
                        // The pre-increment makes rowCount this item's 1-based position in the
                        // combined sequence. With mStartingGridRow at 500, items 1 to 500 fail the
                        // test and are only counted, and item 501 is the first to get a row.
                        if (++rowCount > mStartingGridRow)
                        {
                            // The hive is converted to its short text here on the worker, so the
                            // queued call only writes to the grid. The Ignore handler later
                            // converts this text back with shortStringToHive.
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            // Queued calls run on the UI thread in the order they were queued, so
                            // rows appear in the same order as the walk.
                            BeginInvoke(new Action(() =>
                            {
                                // AllowUserToAddRows is off, so there is no placeholder new row.
                                // The row just added is always the last one, at index Count - 1.
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                // The hidden scansection column keeps the item's own section. The
                                // Ignore handler reads it back only for its log line.
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            // Only added items reach this test. With mStartingGridRow at 1000, the
                            // walk stops right after item 1500 has been queued.
                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                // break only leaves this foreach. The flag set above is what makes
                                // every remaining list's guard fail.
                                break;
                            }
                        }
                    }
                }

                // Second list. It continues the same running count, so on any page its items are
                // numbered after every item in the COM list.
                if (mFrmScanning.mUninstallErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mUninstallErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mUninstallErrors)
                    {
                        // Same page test as the COM list: items before the offset are counted but
                        // not shown.
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                // Third list. It is reached only if the first two did not fill the page.
                if (mFrmScanning.mFontsErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mFontsErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mFontsErrors)
                    {
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                // Fourth list, under the same guard, count and stop rule.
                if (mFrmScanning.mSharedDLLErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mSharedDLLErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mSharedDLLErrors)
                    {
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                // Fifth list. When a page boundary falls inside it, the first part stays on the
                // previous page.
                if (mFrmScanning.mAppPathsErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mAppPathsErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mAppPathsErrors)
                    {
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                // Sixth list, continuing the shared running count.
                if (mFrmScanning.mHelpResourcesErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mHelpResourcesErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mHelpResourcesErrors)
                    {
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                // Seventh list in the walk order.
                if (mFrmScanning.mStartupItemErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mStartupItemErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mStartupItemErrors)
                    {
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                // Eighth list, under the same guard and page test.
                if (mFrmScanning.mDeepScanErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mDeepScanErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mDeepScanErrors)
                    {
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));
                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                // Ninth list. Its items keep the positions that follow all eight lists before it.
                if (mFrmScanning.mFileAssocErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mFileAssocErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mFileAssocErrors)
                    {
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                // Tenth list, under the same rules.
                if (mFrmScanning.mFileExtErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mFileExtErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mFileExtErrors)
                    {
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                // Eleventh and last list. If the page is still not full after it, the page simply
                // holds fewer than 500 rows.
                if (mFrmScanning.mCustomControlErrors != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() mFrmScanning.mCustomControlErrors != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mCustomControlErrors)
                    {
                        if (++rowCount > mStartingGridRow)
                        {
                            string hive = RegistryScanner.hiveToShortString(item.hive);

                            BeginInvoke(new Action(() =>
                            {
                                dgvResults.Rows.Add();
                                var row = dgvResults.Rows.Count - 1;
                                dgvResults.Rows[row].Cells["section"].Value = hive;
                                dgvResults.Rows[row].Cells["path"].Value = item.path;
                                dgvResults.Rows[row].Cells["keyname"].Value = item.keyname;
                                dgvResults.Rows[row].Cells["keyvalue"].Value = item.keyvalue;
                                dgvResults.Rows[row].Cells["scansection"].Value = item.section;
                            }));

                            if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                            {
                                bMaxCountReached = true;
                                mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() bMaxCountReached=true");
                                break;
                            }
                        }
                    }
                }

                //
                // toggle the next/prev buttons if needed.
                //
                BeginInvoke(new Action(() =>
                {
                    // Next stays enabled while items remain past the end of this page. With 1234
                    // items, the pages start at 0, 500 and 1000, and Next turns off on the page
                    // starting at 1000 (1234 < 1500). With exactly 1000, it turns off on the page
                    // starting at 500.
                    if (mActualTotalItems > (mStartingGridRow + MAX_ROWS_TO_SHOW))
                    {
                        // This block is queued after the last row addition of the walk, so by the
                        // time it runs every row of the page is already in the grid.
                        btnNext.Enabled = true;
                    }
                    else
                    {
                        btnNext.Enabled = false;
                    }
                    // Prev depends only on the offset. It is on for every page after the first,
                    // whatever the total.
                    if (mStartingGridRow > 0)
                    {
                        btnPrev.Enabled = true;
                    }
                    else
                    {
                        btnPrev.Enabled = false;
                    }

                    //
                    // update the title text
                    //
                    if (mActualTotalItems < (mStartingGridRow + MAX_ROWS_TO_SHOW))
                    {
                        // When the total is below the end of this page, both numbers show the
                        // total. With 1234 items on the page starting at 1000, the title reads
                        // 1234 of 1234.
                        lblScanType.Text = $"Registry Errors ({mActualTotalItems.ToString()} of {mActualTotalItems.ToString()})";
                    }
                    else
                    {
                        // Otherwise the first number is the end of this page, not a count of rows
                        // shown. With 1234 items on the first page it reads 500 of 1234. With
                        // exactly 1000 items on the page starting at 500 it lands here too, as
                        // 1000 of 1000.
                        lblScanType.Text = $"Registry Errors ({(mStartingGridRow + MAX_ROWS_TO_SHOW).ToString()} of {mActualTotalItems.ToString()})";
                    }

                    //
                    // turn on the controls now
                    //
                    toggleControls(true);

                    //
                    // mark this form as loaded fully
                    //
                    mLoaded = true;
                }));

                //
                // mark this form as loaded fully
                //
                mLoaded = true;
            });

            // Reached after the worker has finished its walk. The caller stopped waiting at the
            // await above and has already logged its own "ended" line.
            mMainForm.mLogger.logInfo($"dlgScanResults - showRegistryErrors() ended");
        }

        private void loadJunkResults()
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - loadJunkResults() started");
            // Same repositioning as the registry load. The junk grid takes the shared rectangle
            // and the registry and internet grids are hidden.
            dgvJunkResults.Top = mGridTop;
            dgvJunkResults.Left = mGridLeft;
            dgvJunkResults.Width = mGridWidth;
            dgvJunkResults.Height = mGridHeight;
            dgvJunkResults.Visible = true;
            dgvResults.Visible = false;
            dgvInternetResults.Visible = false;

            // Not awaited, like the registry load, so rows keep arriving through the UI queue
            // after this method returns.
            showJunkErrors();


            mMainForm.mLogger.logInfo($"dlgScanResults - loadJunkResults() ended");
        }

        /// <summary>
        /// Fills one page of the junk grid from seven lists walked in a fixed order, with the same
        /// page rule as the registry load. One difference: an item whose section is null or empty
        /// gets no row and does not advance rowCount, so pages are cut from items that have a
        /// section.
        /// </summary>
        private async Task showJunkErrors()
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors() started");
            // Disables closing and paging for the duration of the walk; the final queued update
            // reverses it.
            toggleControls(false);

            dgvJunkResults.AutoGenerateColumns = false;
            // Emptied on the UI thread before the worker queues any row for this page.
            dgvJunkResults.Rows.Clear();

            int rowCount = 0;
            bool bMaxCountReached = false;
            // Taken from the scanning form before the walk. The section filter below does not
            // change this figure.
            mActualTotalItems = (int)mFrmScanning.getDisplayJunkErrors();

            await Task.Run(() =>
            {
                // First junk list. A null list is passed over without touching the count.
                if (mFrmScanning.mWindowsTempFiles != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors() mFrmScanning.mWindowsTempFiles != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mWindowsTempFiles)
                    {
                        // Checked before the increment, so a skipped item takes no position. Three
                        // section-less items among the first 502 still leave item 503 as the first
                        // on page two.
                        if ((item.section != null) && (item.section != ""))
                        {
                            // Items up to the offset are only counted, matching the registry rule.
                            if (++rowCount > mStartingGridRow)
                            {
                                // MethodInvoker here and Action in the registry load both run the
                                // delegate on the UI thread through BeginInvoke.
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    // Rows.Add with AllowUserToAddRows off puts the new row last,
                                    // so Count - 1 indexes it.
                                    dgvJunkResults.Rows.Add();
                                    var row = dgvJunkResults.Rows.Count - 1;
                                    dgvJunkResults.Rows[row].Cells["junksection"].Value = item.section;
                                    dgvJunkResults.Rows[row].Cells["junkpath"].Value = item.path;
                                    // The size goes in as the plain ToString of sizeOfItem, with
                                    // no unit formatting.
                                    dgvJunkResults.Rows[row].Cells["junksize"].Value = item.sizeOfItem.ToString();
                                });

                                // Reached only for added items. With the offset at 0 the walk
                                // stops after the 500th counted item.
                                if (rowCount >= (mStartingGridRow + MAX_ROWS_TO_SHOW))
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors()  bMaxCountReached = true;");
                                    // Leaves only this list; the flag stops the six lists after
                                    // it.
                                    break;
                                }
                            }
                        }
                    }
                }

                // Second junk list, continuing the same running count.
                if (mFrmScanning.mFlushRecycleBin != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors() mFrmScanning.mFlushRecycleBin != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mFlushRecycleBin)
                    {
                        // Same section filter, so uncounted items here do not move the page
                        // boundary.
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvJunkResults.Rows.Add();
                                    var row = dgvJunkResults.Rows.Count - 1;
                                    dgvJunkResults.Rows[row].Cells["junksection"].Value = item.section;
                                    dgvJunkResults.Rows[row].Cells["junkpath"].Value = item.path;
                                    dgvJunkResults.Rows[row].Cells["junksize"].Value = item.sizeOfItem.ToString();
                                });

                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors()  bMaxCountReached = true;");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Third list, under the same guard, filter and page rule.
                if (mFrmScanning.mProgramShortcuts != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors() mFrmScanning.mProgramShortcuts != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mProgramShortcuts)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvJunkResults.Rows.Add();
                                    var row = dgvJunkResults.Rows.Count - 1;
                                    dgvJunkResults.Rows[row].Cells["junksection"].Value = item.section;
                                    dgvJunkResults.Rows[row].Cells["junkpath"].Value = item.path;
                                    dgvJunkResults.Rows[row].Cells["junksize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors()  bMaxCountReached = true;");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Fourth list. It is walked only if the page is not yet full.
                if (mFrmScanning.mLogFiles != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors() mFrmScanning.mLogFiles != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mLogFiles)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvJunkResults.Rows.Add();
                                    var row = dgvJunkResults.Rows.Count - 1;
                                    dgvJunkResults.Rows[row].Cells["junksection"].Value = item.section;
                                    dgvJunkResults.Rows[row].Cells["junkpath"].Value = item.path;
                                    dgvJunkResults.Rows[row].Cells["junksize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors()  bMaxCountReached = true;");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Fifth list, continuing the shared count.
                if (mFrmScanning.mTempFolder != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors() mFrmScanning.mTempFolder != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mTempFolder)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvJunkResults.Rows.Add();
                                    var row = dgvJunkResults.Rows.Count - 1;
                                    dgvJunkResults.Rows[row].Cells["junksection"].Value = item.section;
                                    dgvJunkResults.Rows[row].Cells["junkpath"].Value = item.path;
                                    dgvJunkResults.Rows[row].Cells["junksize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors()  bMaxCountReached = true;");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Sixth list, under the same filter and stop rule.
                if (mFrmScanning.mDownloadTempFolder != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors() mFrmScanning.mDownloadTempFolder != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mDownloadTempFolder)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvJunkResults.Rows.Add();
                                    var row = dgvJunkResults.Rows.Count - 1;
                                    dgvJunkResults.Rows[row].Cells["junksection"].Value = item.section;
                                    dgvJunkResults.Rows[row].Cells["junkpath"].Value = item.path;
                                    dgvJunkResults.Rows[row].Cells["junksize"].Value = item.sizeOfItem.ToString();
                                });

                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors()  bMaxCountReached = true;");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Seventh and last junk list. A short final page simply ends here.
                if (mFrmScanning.mTempWindowsUpdateFolder != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors() mFrmScanning.mTempWindowsUpdateFolder != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mTempWindowsUpdateFolder)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvJunkResults.Rows.Add();
                                    var row = dgvJunkResults.Rows.Count - 1;
                                    dgvJunkResults.Rows[row].Cells["junksection"].Value = item.section;
                                    dgvJunkResults.Rows[row].Cells["junkpath"].Value = item.path;
                                    dgvJunkResults.Rows[row].Cells["junksize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors()  bMaxCountReached = true;");
                                    break;
                                }
                            }
                        }
                    }
                }

                //
                // toggle the next/prev buttons if needed.
                //
                BeginInvoke(new Action(() =>
                {
                    // Same final update as the registry load: Next is on only while the total
                    // exceeds the end of this page. Here the title uses Junk Errors.
                    if (mActualTotalItems > (mStartingGridRow + MAX_ROWS_TO_SHOW))
                    {
                        btnNext.Enabled = true;
                    }
                    else
                    {
                        btnNext.Enabled = false;
                    }
                    // Prev is enabled for any offset above 0.
                    if (mStartingGridRow > 0)
                    {
                        btnPrev.Enabled = true;
                    }
                    else
                    {
                        btnPrev.Enabled = false;
                    }

                    //
                    // update the title text
                    //
                    if (mActualTotalItems < (mStartingGridRow + MAX_ROWS_TO_SHOW))
                    {
                        // Below the page end, both numbers show the total, as in the registry
                        // title.
                        lblScanType.Text = $"Junk Errors ({mActualTotalItems.ToString()} of {mActualTotalItems.ToString()})";
                    }
                    else
                    {
                        // The first number is the page end. With 1234 junk items on the first page
                        // it reads 500 of 1234.
                        lblScanType.Text = $"Junk Errors ({(mStartingGridRow + MAX_ROWS_TO_SHOW).ToString()} of {mActualTotalItems.ToString()})";
                    }

                    //
                    // turn on the controls now
                    //
                    toggleControls(true);
                    //
                    // mark this form as loaded fully
                    //
                    mLoaded = true;
                }));
            });
            // Logged after the walk. The final update may still be waiting in the UI queue at this
            // point.
            mMainForm.mLogger.logInfo($"dlgScanResults - showJunkErrors() ended");
        }

        private void loadInternetResults()
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - loadInternetResults() started");
            // The internet grid takes the shared rectangle. The junk and registry grids are
            // hidden.
            dgvInternetResults.Top = mGridTop;
            dgvInternetResults.Left = mGridLeft;
            dgvInternetResults.Width = mGridWidth;
            dgvInternetResults.Height = mGridHeight;
            dgvInternetResults.Visible = true;
            dgvJunkResults.Visible = false;
            dgvResults.Visible = false;

            // Not awaited, so the load continues in the background and this method returns at
            // once.
            showInternetErrors();

            mMainForm.mLogger.logInfo($"dlgScanResults - loadInternetResults() ended");
        }

        /// <summary>
        /// Fills one page of the internet grid from eleven browser cache, cookie and autocomplete
        /// lists in a fixed order. It uses the junk load's rules: items with a null or empty
        /// section are skipped without counting, and the walk stops once 500 items past the offset
        /// have been queued.
        /// </summary>
        private async Task showInternetErrors()
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() started");
            // Shows the marquee and blocks closing and paging until the queued final update.
            toggleControls(false);

            dgvInternetResults.AutoGenerateColumns = false;
            // Cleared on the UI thread before the worker starts queuing rows.
            dgvInternetResults.Rows.Clear();

            int rowCount = 0;
            // Read before the walk, and used by the final update for the Next test and the title.
            mActualTotalItems = (int)mFrmScanning.getDisplayInternetErrors();
            bool bMaxCountReached = false;

            await Task.Run(() =>
            {
                // First internet list. A null list leaves the count unchanged.
                if (mFrmScanning.mIECache != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mIECache != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mIECache)
                    {
                        // The filter comes before the increment, so items without a section take
                        // no page position.
                        if ((item.section != null) && (item.section != ""))
                        {
                            // Items up to the offset are counted only. With the offset at 500, the
                            // 501st counted item is the first shown.
                            if (++rowCount > mStartingGridRow)
                            {
                                // Queued to the UI thread. Rows land in the same order the lists
                                // are walked.
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    // The size is shown as the raw ToString of sizeOfItem.
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });

                                // Stops the walk once the page end is reached, for example after
                                // counted item 1000 when the offset is 500.
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Second list, continuing the count from the first.
                if (mFrmScanning.mIECookies != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mIECookies != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mIECookies)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }


                // Third list, under the same guard and filter.
                if (mFrmScanning.mFFCache != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mFFCache != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mFFCache)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Fourth list. It is only reached while the page has room.
                if (mFrmScanning.mFFAutocomplete != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mFFAutocomplete != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mFFAutocomplete)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }
                // Fifth list, continuing the shared count.
                if (mFrmScanning.mFFCookies != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mFFCookies != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mFFCookies)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }


                // Sixth list, under the same page rule.
                if (mFrmScanning.mChromeCache != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mChromeCache != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mChromeCache)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Seventh list, under the same filter and stop rule.
                if (mFrmScanning.mChromeAutocomplete != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mChromeAutocomplete != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mChromeAutocomplete)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }
                // Eighth list in the walk order.
                if (mFrmScanning.mChromeCookies != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mChromeCookies != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mChromeCookies)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Ninth list, continuing the count.
                if (mFrmScanning.mEdgeCache != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mEdgeCache != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mEdgeCache)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }

                // Tenth list, under the same guard.
                if (mFrmScanning.mEdgeAutocomplete != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mEdgeAutocomplete != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mEdgeAutocomplete)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }
                // Eleventh and last list. If the page is still not full here, it holds fewer than
                // 500 rows.
                if (mFrmScanning.mEdgeCookies != null && (bMaxCountReached == false))
                {
                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() mFrmScanning.mEdgeCookies != null && !bMaxCountReached");
                    foreach (var item in mFrmScanning.mEdgeCookies)
                    {
                        if ((item.section != null) && (item.section != ""))
                        {
                            if (++rowCount > mStartingGridRow)
                            {
                                BeginInvoke((MethodInvoker)delegate ()
                                {
                                    dgvInternetResults.Rows.Add();
                                    var row = dgvInternetResults.Rows.Count - 1;
                                    dgvInternetResults.Rows[row].Cells["internetsection"].Value = item.section;
                                    dgvInternetResults.Rows[row].Cells["internetpath"].Value = item.path;
                                    dgvInternetResults.Rows[row].Cells["internetsize"].Value = item.sizeOfItem.ToString();
                                });
                                if (rowCount >= mStartingGridRow + MAX_ROWS_TO_SHOW)
                                {
                                    bMaxCountReached = true;
                                    mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors()  bMaxCountReached = true");
                                    break;
                                }
                            }
                        }
                    }
                }

                //
                // toggle the next/prev buttons if needed.
                //
                BeginInvoke(new Action(() =>
                {
                    // Same final update as the other loads, under the Internet Errors title. Next
                    // is on only while the total passes the end of this page.
                    if (mActualTotalItems > (mStartingGridRow + MAX_ROWS_TO_SHOW))
                    {
                        btnNext.Enabled = true;
                    }
                    else
                    {
                        btnNext.Enabled = false;
                    }
                    // Prev turns on for any page after the first.
                    if (mStartingGridRow > 0)
                    {
                        btnPrev.Enabled = true;
                    }
                    else
                    {
                        btnPrev.Enabled = false;
                    }

                    //
                    // update the title text
                    //
                    if (mActualTotalItems < (mStartingGridRow + MAX_ROWS_TO_SHOW))
                    {
                        // The total is below the page end, so both numbers are the total.
                        lblScanType.Text = $"Internet Errors ({mActualTotalItems.ToString()} of {mActualTotalItems.ToString()})";
                    }
                    else
                    {
                        // The first number is the page end. With 750 items on the first page it
                        // reads 500 of 750.
                        lblScanType.Text = $"Internet Errors ({(mStartingGridRow + MAX_ROWS_TO_SHOW).ToString()} of {mActualTotalItems.ToString()})";
                    }

                    //
                    // turn on the controls now
                    //
                    toggleControls(true);

                    //
                    // mark this form as loaded fully
                    //
                    mLoaded = true;
                }));

                //
                // mark this form as loaded fully
                //
                mLoaded = true;
            });

            // Logged when the worker finishes. The caller has already returned at the await.
            mMainForm.mLogger.logInfo($"dlgScanResults - showInternetErrors() ended");
        }

        private void dlgScanResults_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loading starts here rather than in Load, so the form is already on screen with its
        /// marquee while rows arrive.
        /// </summary>
        private void dlgScanResults_Shown(object sender, EventArgs e)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - dlgScanResults_Shown() started");
            // The int field is compared with each enum member in turn. A value outside 0 to 2
            // matches none, and the grids stay hidden.
            if (mResultType == (int)ENUM_RESULTS_TYPE.RESULTS_REGISTRY)
            {
                mMainForm.mLogger.logInfo($"dlgScanResults - dlgScanResults_Shown() mResultType == (int) ENUM_RESULTS_TYPE.RESULTS_REGISTRY");
                loadRegistryResults();
            }
            else if (mResultType == (int)ENUM_RESULTS_TYPE.RESULTS_JUNK)
            {
                mMainForm.mLogger.logInfo($"dlgScanResults - dlgScanResults_Shown() mResultType == (int) ENUM_RESULTS_TYPE.RESULTS_JUNK");
                loadJunkResults();
            }
            else if (mResultType == (int)ENUM_RESULTS_TYPE.RESULTS_INTERNET)
            {
                mMainForm.mLogger.logInfo($"dlgScanResults - dlgScanResults_Shown() mResultType == (int) ENUM_RESULTS_TYPE.RESULTS_INTERNET");
                loadInternetResults();
            }
            mMainForm.mLogger.logInfo($"dlgScanResults - dlgScanResults_Shown() ended");
        }
        /// <summary>
        /// Handles the Open and Ignore links in the registry grid. It does nothing until a load has
        /// finished at least once.
        /// </summary>
        private void dgvResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - dgvResults_CellContentClick() started");
            // Clicks before the first load completes are dropped, because the rows may still be
            // arriving.
            if (!mLoaded)
            {
                return;
            }

            // Commits any pending cell edit before values are read.
            dgvResults.EndEdit();
            // In the designer's column order (section, path, keyname, keyvalue, linkopen,
            // linkignore, scansection), index 4 is the Open link. A header click reports RowIndex
            // -1 and is ignored.
            if ((e.ColumnIndex == 4) && (e.RowIndex != -1))
            {
                // Reads the selected row, not e.RowIndex. With FullRowSelect on and MultiSelect
                // off, that is one whole row.
                int nIndex = dgvResults.SelectedRows[0].Index;
                if (nIndex > -1)
                {
                    DataGridViewRow nRow = dgvResults.Rows[nIndex];
                    if (nRow == null)
                    {
                        return;
                    }
                    // ToString is called on each Value, so each of these cells must hold a value.
                    // The load fills all four for every row it adds.
                    string hive = nRow.Cells["section"].Value.ToString();
                    string path = nRow.Cells["path"].Value.ToString();
                    string keyname = nRow.Cells["keyname"].Value.ToString();
                    string keyvalue = nRow.Cells["keyvalue"].Value.ToString();

                    mMainForm.mLogger.logInfo($"dlgScanResults - dgvResults_CellContentClick() Open: {hive},{path},{keyname},{keyvalue}");

                    // Only the hive and path are passed. The key name and value are logged but not
                    // used to open regedit.
                    openRegEdit(hive, path);
                }
            }
            else if ((e.ColumnIndex == 5) && (e.RowIndex != -1))
            {
                // Index 5 is the Ignore link column, in the same designer order.
                int nIndex = dgvResults.SelectedRows[0].Index;
                if (nIndex > -1)
                {
                    DataGridViewRow nRow = dgvResults.Rows[nIndex];
                    if (nRow == null)
                    {
                        return;
                    }

                    // The same four cells as for Open are read, plus the hidden scansection.
                    string hive = nRow.Cells["section"].Value.ToString();
                    string path = nRow.Cells["path"].Value.ToString();
                    string keyname = nRow.Cells["keyname"].Value.ToString();
                    string keyvalue = nRow.Cells["keyvalue"].Value.ToString();
                    string scansection = nRow.Cells["scansection"].Value.ToString();

                    mMainForm.mLogger.logInfo($"dlgScanResults - dgvResults_CellContentClick() ignore{hive},{path},{keyname},{keyvalue},{scansection}");

                    // The ignore entry is rebuilt from the displayed text. The hive goes back
                    // through shortStringToHive, and section is stored as an empty string, not the
                    // scansection value read above.
                    KEYDATA item = default(KEYDATA);
                    item.hive = RegistryScanner.shortStringToHive(hive);
                    item.path = path;
                    item.keyname = keyname;
                    item.keyvalue = keyvalue;
                    item.section = "";
                    // The ignore list is static on RegistryScanner, so entries outlive this form;
                    // FormClosing saves them. Removing the row below changes neither
                    // mActualTotalItems nor the title.
                    RegistryScanner.mUserIgnoreList.Add(item);

                    //
                    // remove this from the list as well
                    //
                    dgvResults.Rows.Remove(nRow);
                }
            }
            mMainForm.mLogger.logInfo($"dlgScanResults - dgvResults_CellContentClick() ended");
        }

        private void openRegEdit(string hive, string path)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - openRegEdit() started");
            // Builds the full key path from the expanded hive name, a backslash and the stored
            // path.
            string lastKey = RegistryScanner.expandHiveString(hive) + @"\" + path;
            // Regedit reads the LastKey value under this key when it starts and opens at that key.
            // Writing it first makes the launched regedit land on the selected result.
            string key = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Applets\Regedit";

            try
            {
                // Registry.SetValue creates the key if it is missing and stores lastKey as a
                // string value.
                Microsoft.Win32.Registry.SetValue(key, "LastKey", lastKey);
                // Starts regedit without waiting for it; the dialog stays usable.
                Process.Start("regedit.exe");
            }
            catch (Exception ex)
            {
                // Any failure, in either the registry write or the process start, is shown and
                // logged. The dialog stays open.
                MessageBox.Show(ex.Message, "ixvaLin PC Cleaner Pro");
                mMainForm.mLogger.logError(ex.Message);
            }
            mMainForm.mLogger.logInfo($"dlgScanResults - openRegEdit() ended");
        }

        /// <summary>
        /// Handles links in the junk grid, gated by mLoaded like the registry handler.
        /// </summary>
        private void dgvJunkResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - dgvJunkResults_CellContentClick() started");
            if (!mLoaded)
            {
                return;
            }

            // Commits any pending edit before the selected row is read.
            dgvJunkResults.EndEdit();
            // In the designer's order (junksection, junkpath, junksize, junkopen, junkignore),
            // index 3 is Open. A header click, RowIndex -1, is ignored.
            if ((e.ColumnIndex == 3) && (e.RowIndex != -1))
            {
                // Like the registry handler, this uses the single selected row rather than
                // e.RowIndex.
                int nIndex = dgvJunkResults.SelectedRows[0].Index;
                if (nIndex > -1)
                {
                    DataGridViewRow nRow = dgvJunkResults.Rows[nIndex];
                    if (nRow == null)
                    {
                        return;
                    }
                    // The path cell is always filled by the junk load, so ToString has a value to
                    // work on.
                    string path = nRow.Cells["junkpath"].Value.ToString();

                    mMainForm.mLogger.logInfo($"dlgScanResults - dgvJunkResults_CellContentClick() open  path={path}");

                    // Any double quotes are stripped and the whole path is wrapped in one pair. A
                    // path containing spaces therefore reaches explorer.exe as a single argument.
                    Process.Start("explorer.exe", "\"" + path.Replace("\"", "") + "\"");
                }
            }
            else if ((e.ColumnIndex == 4) && (e.RowIndex != -1))
            {
                // Index 4 is the Ignore link column, which the designer hides.
                int nIndex = dgvJunkResults.SelectedRows[0].Index;
                if (nIndex > -1)
                {
                    DataGridViewRow nRow = dgvJunkResults.Rows[nIndex];
                    if (nRow == null)
                    {
                        return;
                    }
                    // Reads the path of the selected row; this branch only records it in the log.
                    string path = nRow.Cells["junkpath"].Value.ToString();

                    mMainForm.mLogger.logInfo($"dlgScanResults - dgvJunkResults_CellContentClick() ignore path={path}");
                }
            }
            mMainForm.mLogger.logInfo($"dlgScanResults - dgvJunkResults_CellContentClick() ended");
        }

        /// <summary>
        /// Handles Open in the internet grid the same way as in the junk grid.
        /// </summary>
        private void dgvInternetResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - dgvInternetResults_CellContentClick() started");
            if (!mLoaded)
            {
                return;
            }

            // Commits any pending edit before reading the selected row.
            dgvInternetResults.EndEdit();
            // Column 3 is "Open" (internetsection, internetpath, internetsize, internetopen,
            // internetignore).
            if ((e.ColumnIndex == 3) && (e.RowIndex != -1))
            {
                // Uses the single selected row, as in the other two grid handlers.
                int nIndex = dgvInternetResults.SelectedRows[0].Index;
                if (nIndex > -1)
                {
                    DataGridViewRow nRow = dgvInternetResults.Rows[nIndex];
                    if (nRow == null)
                    {
                        return;
                    }
                    // The internetpath cell is filled for every row by the internet load.
                    string path = nRow.Cells["internetpath"].Value.ToString();

                    mMainForm.mLogger.logInfo($"dlgScanResults - dgvInternetResults_CellContentClick() open  path={path}");
                    // The path is wrapped in quotes after removing any inner quotes, so Explorer
                    // receives it as one argument.
                    Process.Start("explorer.exe", "\"" + path.Replace("\"", "") + "\"");
                }
            }
            mMainForm.mLogger.logInfo($"dlgScanResults - dgvInternetResults_CellContentClick() ended");
        }

        /// <summary>
        /// Moves to the next page of the loaded type and reloads it.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - btnNext_Click() started");
            // Advances the offset by one page. From 0 it becomes 500, so the next load shows items
            // 501 to 1000.
            mStartingGridRow += MAX_ROWS_TO_SHOW;

            // These button states are set early; the load method turns both off while it runs,
            // and its queued update sets them again once its rows are in.
            if (mActualTotalItems > (mStartingGridRow + MAX_ROWS_TO_SHOW))
            {
                // With 1234 items and the offset now at 500, 1234 > 1000, so Next stays on.
                btnNext.Enabled = true;
            }
            else
            {
                btnNext.Enabled = false;
            }
            // After the increment the offset is at least 500, so this test always passes and Prev
            // is turned on.
            if (mStartingGridRow >= 0)
            {
                btnPrev.Enabled = true;
            }

            // The reload clears the grid and walks the lists again from the first item, counting
            // up to the new offset.
            if (mResultType == (int)ENUM_RESULTS_TYPE.RESULTS_JUNK)
            {
                loadJunkResults();
            }
            else if (mResultType == (int)ENUM_RESULTS_TYPE.RESULTS_INTERNET)
            {
                loadInternetResults();
            }
            else if (mResultType == (int)ENUM_RESULTS_TYPE.RESULTS_REGISTRY)
            {
                loadRegistryResults();
            }
            mMainForm.mLogger.logInfo($"dlgScanResults - btnNext_Click() ended");
        }

        /// <summary>
        /// Moves back one page and reloads.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            mMainForm.mLogger.logInfo($"dlgScanResults - btnPrev_Click() started");
            // From 1000 this gives 500, and from 500 it gives 0.
            mStartingGridRow -= MAX_ROWS_TO_SHOW;

            // Going back from the second page reaches 0 and turns Prev off. The clamp also keeps
            // the offset from going negative.
            if (mStartingGridRow <= 0)
            {
                mStartingGridRow = 0;
                btnPrev.Enabled = false;
            }
            // With 1234 items, going back from 1000 to 500 gives 1234 > 1000, so Next turns back
            // on.
            if (mActualTotalItems > (mStartingGridRow + MAX_ROWS_TO_SHOW))
            {
                btnNext.Enabled = true;
            }
            else
            {
                btnNext.Enabled = false;
            }

            // The same reload order as Next. The grid is cleared and refilled for the new offset.
            if (mResultType == (int)ENUM_RESULTS_TYPE.RESULTS_JUNK)
            {
                loadJunkResults();
            }
            else if (mResultType == (int)ENUM_RESULTS_TYPE.RESULTS_INTERNET)
            {
                loadInternetResults();
            }
            else if (mResultType == (int)ENUM_RESULTS_TYPE.RESULTS_REGISTRY)
            {
                loadRegistryResults();
            }
            mMainForm.mLogger.logInfo($"dlgScanResults - btnPrev_Click() ended");
        }

        private void dlgScanResults_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whatever the result type and whether any Ignore link was used.
            // The ignore list is therefore written each time the dialog closes.
            mMainForm.mLogger.logInfo($"dlgScanResults - dlgScanResults_FormClosing() started");
            //
            // write out our user ignore list to a text file for future reference
            //
            RegistryScanner.writeUserIgnoreList(Common.getDownloadsFolder() + @"\pcop22-user-ignore-keys.dat");
            // Reached after the write returns. The write has no try block here, so an exception
            // from it would come before this line.
            mMainForm.mLogger.logInfo($"dlgScanResults - dlgScanResults_FormClosing() ended");
        }
    }
}
