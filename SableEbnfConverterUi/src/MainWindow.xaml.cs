/*
 * Provides the main editing window for a grammar model. Opening a file picks the first registered
 * mapper that claims its extension, maps it into an SGrammar and binds its helpers, tokens and
 * productions to three lists. A selection in any list decides which convert, ignore, rename and
 * delete buttons appear. Each edit goes through the grammar and then calls Validate, whose
 * Validated event rebuilds the error and warning lists and their counters. Saving writes the
 * grammar's text form, and only an .esab path enables plain Save and the SableCC test run, whose
 * scraped output is attached back to named elements as external errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Data;
using SableEbnfConverter.SableModel;
using SableEbnfConverter;
using Microsoft.Win32;
using SableCCAdapter;

namespace SableEbnfConverterUi
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// Native save extension; a loaded or saved path ending in it is the only case that enables
        /// Save and the SableCC export. SABLE_EXT is offered only as a Save As choice.
        /// </summary>
        private const string STD_EXT = ".esab";
        private const string SABLE_EXT = ".sablecc";
        
        #region Members
        /// <summary>
        /// The grammar being edited; null until the first successful load, and every button and
        /// menu handler works on it.
        /// </summary>
        SGrammar _grammar;
        /// <summary>
        /// The list entry shown in the detail pane, set only through setSelectedItem; the convert,
        /// ignore and delete handlers read its TargetElement.
        /// </summary>
        NamedModelElement _selectedItem;
        /// <summary>
        /// File name without directory or extension, used for the window title and as the default
        /// Save As name; an empty value also means nothing is loaded, so closing asks nothing.
        /// </summary>
        string _curFile;
        /// <summary>
        /// Full path of the last loaded or successfully saved file; plain Save writes here and the
        /// test run requires it to end in .esab.
        /// </summary>
        string _curFilePath;
        /// <summary>
        /// Non-null exactly while a SableCC test run is pending; testGrammar returns early while it
        /// is set and the finish callback clears it.
        /// </summary>
        SableRunner _testSableRunner;
        /// <summary>
        /// Output captured from the most recent finished SableCC run, kept so the last-output
        /// button can show it again.
        /// </summary>
        RunOutput _lastSableOutput;
        /// <summary>
        /// Rebuilt on every Validated event and handed to the error and warning dialogs; both lists
        /// are replaced, not appended to.
        /// </summary>
        List<ValidateResult> _errorList;
        List<ValidateResult> _warningList;
        #endregion

        #region UI Event Handlers
        public MainWindow()
        {
            InitializeComponent();
        }
       
        #endregion
        #region UI Manipulation
        /// <summary>
        /// Shows a message and returns on a missing file, an unknown extension or a mapping
        /// failure, leaving the current grammar, bindings and title untouched. Only a non-null
        /// grammar replaces the window state.
        /// </summary>
        void loadGrammar(string path)
        {
            if (!File.Exists(path))
            {
                MessageBox.Show("Could not find file " + path, "File Not Found", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            SGrammar g = null;
            IGrammarMapper mapper;
            // Lower-cased so the mapper lookup matches any letter case of the extension.
            string extension = Path.GetExtension(path).ToLower();

            try
            {
                // First throws InvalidOperationException when no mapper lists the extension, which
                // is caught and reported as unrecognised. When several mappers list it, the
                // earliest in MapperList wins.
                mapper = App.MapperList.First(x => x.FileExtensions.Contains(extension));
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show("The selected file could not be loaded. The extension was not recognised.");
                return;
            }

            //Try to parse the file with the chosen mapper
            try
            {
                // Parser and lexer failures are told apart only by their type names containing
                // ParserException or LexerException. Any other ApplicationException gets the
                // generic message, and in all three cases g stays null.
                g = mapper.MapGrammar(path);
            }
            catch (ApplicationException aex)
            {
                if (aex.GetType().Name.IndexOf("ParserException") > -1)
                {
                    MessageBox.Show(this, "Could not load selected file, because it could not be parsed into a tree:\r\n" + aex.Message,
                        "Unable To Load", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else if (aex.GetType().Name.IndexOf("LexerException") > -1)
                {
                    MessageBox.Show(this, "Could not load selected file, because its text could not be processed into tokens:\r\n" + aex.Message,
                        "Unable To Load", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    MessageBox.Show(this, "Could not load selected file due to error:\r\n" + aex.Message, "Unable To Load", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            
            // Check if the grammar was parsed correctly
            if (g != null)
            {
                // Each mapper decides whether GrammarProcessor.CleanGrammar may rewrite the
                // freshly mapped grammar before it is shown.
                if (mapper.AllowAutoOptimisation)
                {
                    GrammarProcessor.CleanGrammar(g);
                }

                // State is replaced only here, after mapping succeeded, so a failed load never
                // leaves a half-set window.
                this._grammar = g;
                this._curFile = System.IO.Path.GetFileNameWithoutExtension(path);
                this._curFilePath = path;
                this.Title = "Sable EBNF Converter - " + _curFile;
                // Both menus are turned off first and re-enabled only for an .esab path, so
                // loading another format never inherits them from the previous file.
                menSave.IsEnabled = false;
                menExportGen.IsEnabled = false;
                if (System.IO.Path.GetExtension(path) == STD_EXT)
                {
                    menSave.IsEnabled = true;
                    menExportGen.IsEnabled = true;
                }

                // The three collections are rebuilt from the new grammar and stored on App, so
                // other windows share them. Each list is then bound to the ElementList property of
                // its collection.
                App.HelperCollection = new HelperList(_grammar);
                App.TokenCollection = new TokenList(_grammar);
                App.ProductionCollection = new ProdList(_grammar);

                Binding bHelpers = new Binding("ElementList");
                bHelpers.Source = App.HelperCollection;
                lstHelpers.SetBinding(ListBox.ItemsSourceProperty, bHelpers);

                Binding bTokens = new Binding("ElementList");
                bTokens.Source = App.TokenCollection;
                lstTokens.SetBinding(ListBox.ItemsSourceProperty, bTokens);

                Binding bProds = new Binding("ElementList");
                bProds.Source = App.ProductionCollection;
                lstProds.SetBinding(ListBox.ItemsSourceProperty, bProds);

                // The handler keeps the error and warning buttons current on every later Validate.
                // It must be attached before the first Validate so that the initial counts are
                // shown.
                _grammar.Validated += new EventHandler(_grammar_Validated);
                _grammar.Validate();
                refreshUI();
            }
        }

        /// <summary>
        /// Runs after each grammar validation. It flattens the result tree into fresh error and
        /// warning lists, then shows each button only when its list is non-empty and sets the
        /// counter text. For example, 1 gives "1 Error" and 0 or 3 give "0 Errors" or "3 Errors".
        /// </summary>
        void _grammar_Validated(object sender, EventArgs e)
        {
            List<ValidateResult> errorList = new List<ValidateResult>();
            List<ValidateResult> warningList = new List<ValidateResult>();
            scanValidatableForErrors(_grammar.LastValidationResult, errorList, warningList);

            _errorList = errorList;
            _warningList = warningList;

            if (errorList.Count > 0)
            {
                butError.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                butError.Visibility = System.Windows.Visibility.Collapsed;
            }
            lblErrorCount.Content = errorList.Count == 1 ? "1 Error" : errorList.Count + " Errors";

            if (warningList.Count > 0)
            {
                butWarning.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                butWarning.Visibility = System.Windows.Visibility.Collapsed;
            }
            lblWarningCount.Content = warningList.Count == 1 ? "1 Warning" : warningList.Count + " Warnings";
        }

        /// <summary>
        /// Walks the validation tree depth-first, root before children. Error and every higher
        /// level count as errors, while warnings must equal Warning exactly. For example, a Warning
        /// root with one Error child puts the root in warningList and the child in errorList.
        /// </summary>
        void scanValidatableForErrors(ValidateResult result, List<ValidateResult> errorList, List<ValidateResult> warningList)
        {
            if (result.Level >= ValidationLevel.Error) errorList.Add(result);
            if (result.Level == ValidationLevel.Warning) warningList.Add(result);
                

            foreach (ValidateResult cr in result.ChildResults)
            {
                scanValidatableForErrors(cr, errorList, warningList);
            }
        }

        /// <summary>
        /// Clears the selection and validates again. The handlers call this after structural
        /// changes, so the detail pane never shows a converted or deleted element.
        /// </summary>
        void refreshUI()
        {
            menNewRoot.IsEnabled = true;

            setSelectedItem(null);
            _grammar.Validate();
        }

        /// <summary>
        /// Every command button is hidden first, so only those valid for the new selection's type
        /// reappear. A null selection leaves them all hidden and leaves the text and error fields
        /// as they were.
        /// </summary>
        void setSelectedItem(NamedModelElement selected)
        {
            _selectedItem = selected;

            // Reset to start
            cmdConvertDown.Visibility = System.Windows.Visibility.Hidden;
            cmdConvertUp.Visibility = System.Windows.Visibility.Hidden;
            cmdIgnoreToken.Visibility = System.Windows.Visibility.Hidden;
            cmdRename.Visibility = System.Windows.Visibility.Hidden;
            cmdDelete.Visibility = System.Windows.Visibility.Hidden;

            if (selected == null)
            {
                return;
            }

            // Display rename/delete and up/down buttons according to selected item type
            if (selected.TargetElement is SNamedGrammarElement)
            {
                // Rename and delete apply to any named grammar element, independent of the
                // conversion buttons below.
                cmdRename.Visibility = System.Windows.Visibility.Visible;
                cmdDelete.Visibility = System.Windows.Visibility.Visible;
            }
            
            // A production can only move down, to a token. The button is shown even when
            // conversion would fail, but it is enabled only while the trial validation stays below
            // FatalError.
            if (selected.TargetElement is SProd)
            {
                SProd selProd = (SProd)selected.TargetElement;

                ValidateResult valTok = selProd.ValidateAsToken();

                this.cmdConvertDown.Visibility = System.Windows.Visibility.Visible;
                this.cmdConvertDown.Content = "Convert to Token";
                if (valTok.Level < ValidationLevel.FatalError) this.cmdConvertDown.IsEnabled = true;
                else this.cmdConvertDown.IsEnabled = false;
            }
            else
                if (selected.TargetElement is SToken)
                {
                    // A token offers both directions: up to a production and down to a helper.
                    // Each button is enabled on its own trial validation.
                    SToken selTok = (SToken)selected.TargetElement;

                    ValidateResult valToSProd = selTok.ValidateAsSProd();
                    this.cmdConvertUp.Visibility = System.Windows.Visibility.Visible;
                    this.cmdConvertUp.Content = "Convert to Production";
                    if (valToSProd.Level < ValidationLevel.FatalError) this.cmdConvertUp.IsEnabled = true;
                    else this.cmdConvertUp.IsEnabled = false;

                    ValidateResult valTHelper = selTok.ValidateAsHelper();
                    this.cmdConvertDown.Visibility = System.Windows.Visibility.Visible;
                    this.cmdConvertDown.Content = "Convert to Helper";
                    if (valTHelper.Level < ValidationLevel.FatalError) this.cmdConvertDown.IsEnabled = true;
                    else this.cmdConvertDown.IsEnabled = false;

                    cmdIgnoreToken.Visibility = System.Windows.Visibility.Visible;
                    // A token counts as ignored when an entry in IgnoredTokens has a ReferenceName
                    // equal to its name, so the caption toggles on that test.
                    if (_grammar.IgnoredTokens.Any(x => x.ReferenceName == selTok.Name))
                    {
                        cmdIgnoreToken.Content = "Un-ignore Token";
                    }
                    else
                    {
                        cmdIgnoreToken.Content = "Ignore Token";
                    }
                }
                else
                    if (selected.TargetElement is SHelper)
                    {
                        // A helper can only move up, to a token.
                        SHelper selHelper = (SHelper)selected.TargetElement;
                        ValidateResult valToToken = selHelper.ValidateAsToken();

                        this.cmdConvertUp.Visibility = System.Windows.Visibility.Visible;
                        this.cmdConvertUp.Content = "Convert to Token";
                        if (valToToken.Level < ValidationLevel.FatalError) this.cmdConvertUp.IsEnabled = true;
                        else this.cmdConvertUp.IsEnabled = false;
                    }

            // The detail text is the element's own string form, the same form used when the
            // grammar is written out.
            txtElementText.Text = selected.TargetElement.ToString();

            // With no validation message, the error box is hidden and its height set to 0. A
            // message shows it at height 18.
            if (string.IsNullOrEmpty(selected.LastValidationResult.Message))
            {
                txtElementError.Visibility = System.Windows.Visibility.Hidden;
                txtElementError.Height = 0;
                
            }
            else
            {
                txtElementError.Text = selected.LastValidationResult.Message;
                txtElementError.Visibility = System.Windows.Visibility.Visible;
                txtElementError.Height = 18;
               
            }
            

        }

        #endregion



        #region UI Component Event Handlers

        /// <summary>
        /// Setting the other lists' SelectedIndex to -1 raises their SelectionChanged, which the
        /// &gt; -1 guard ignores, so only one list keeps a selection and the chosen item stays
        /// selected.
        /// </summary>
        private void lstHelpers_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lstHelpers.SelectedIndex > -1)
            {
                setSelectedItem((NamedModelElement)lstHelpers.SelectedItem);
                lstTokens.SelectedIndex = -1;
                lstProds.SelectedIndex = -1;
            }
        }

        private void lstTokens_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lstTokens.SelectedIndex > -1)
            {
                lstHelpers.SelectedIndex = -1; 
                setSelectedItem((NamedModelElement)lstTokens.SelectedItem);
                lstProds.SelectedIndex = -1;
            }
            
        }

        private void lstProds_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lstProds.SelectedIndex > -1)
            {
                lstHelpers.SelectedIndex = -1;
                lstTokens.SelectedIndex = -1;
                setSelectedItem((NamedModelElement)lstProds.SelectedItem);
            }
        }

        private void cmdOpen_Click(object sender, RoutedEventArgs e)
        {
            open();
        }

        /// <summary>
        /// The button is shown only for productions (to token) and tokens (to helper). Any other
        /// target reaching this handler throws.
        /// </summary>
        private void cmdConvertDown_Click(object sender, RoutedEventArgs e)
        {
            if (_selectedItem.TargetElement is SProd)
            {
                SProd item = (SProd)_selectedItem.TargetElement;
                _grammar.ConvertProdToToken(item);
                refreshUI();
            }
            else if (_selectedItem.TargetElement is SToken)
            {
                SToken item = (SToken)_selectedItem.TargetElement;
                _grammar.ConvertTokenToHelper(item);
                refreshUI();
            }
            else
            {
                throw new InvalidOperationException("UI offered illegal operation.");
            }
        }


        /// <summary>
        /// The button is shown only for tokens (to production) and helpers (to token). Any other
        /// target throws.
        /// </summary>
        private void cmdConvertUp_Click(object sender, RoutedEventArgs e)
        {
            if (_selectedItem.TargetElement is SToken)
            {
                SToken item = (SToken)_selectedItem.TargetElement;
                _grammar.ConvertTokenToProd(item);
                refreshUI();
            } 
            else if (_selectedItem.TargetElement is SHelper)
            {
                SHelper item = (SHelper)_selectedItem.TargetElement;
                _grammar.ConvertHelperToToken(item);
                refreshUI();
            }
            else
            {
                throw new InvalidOperationException("UI offered illegal operation.");
            }
        }

        private void cmdSaveAs_Click(object sender, RoutedEventArgs e)
        {
            saveAs();
        }
        #endregion

        private void menSave_Click(object sender, RoutedEventArgs e)
        {
            save(_curFilePath);
        }

        

        #region UI Commands(Menus, Buttons)
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The quick-run switch loads a fixed grammar path. When the switch is the first
            // argument, the branch below then finds no file by that name and loads nothing more.
            if (App.CommandLineArgs.Contains("/quickrun"))
            {
                loadGrammar("C:\\Data\\Subversion\\Research\\Grammars\\Javascript\\javascript-sample.esab");
            }

            // The first argument is treated as a grammar path and loaded only if it exists. Any
            // exception from the load is shown as a warning, and the outer catch swallows anything
            // else so startup continues.
            if (App.CommandLineArgs.Length > 0)
            {
                try
                {
                    // Grab command-line args
                    string path = App.CommandLineArgs[0];
                    if (System.IO.File.Exists(path))
                    {
                        try
                        {
                            loadGrammar(App.CommandLineArgs[0]);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Unable to load file " + App.CommandLineArgs[0] + ". The file extension was not recognised or it did not contain a valid grammar.", "Unalbe to Load", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The prompt appears only once a grammar has been loaded, and never in quick-run mode.
            if (!String.IsNullOrEmpty(_curFile))
            {
                if (!App.CommandLineArgs.Contains("/quickrun"))
                {
                    MessageBoxResult closing = MessageBox.Show("Would you like to save before exiting?", "Save?", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

                    // Choosing No leaves e.Cancel false, so the window closes without saving.
                    switch (closing)
                    {
                        case MessageBoxResult.Cancel:
                            e.Cancel = true;
                            break;

                        case MessageBoxResult.Yes:
                            // A plain save is used only when the current path ends in .esab. Any
                            // other current file goes through Save As, so a foreign format is
                            // never overwritten silently.
                            // A cancelled or failed save keeps the window open.
                            if (_curFilePath != null && Path.GetExtension(_curFilePath) == STD_EXT)
                            {
                                e.Cancel = !save(_curFilePath);
                            }
                            else
                            {
                                e.Cancel = !saveAs();
                            }
                            break;
                    }
                }
            }

        }


        /// <summary>
        /// Toggles the selected token in the grammar's ignored list, using the same name test that
        /// chose the caption. The handler throws if the selection is not a token.
        /// </summary>
        private void cmdIgnoreToken_Click(object sender, RoutedEventArgs e)
        {
            if (_selectedItem.TargetElement is SToken)
            {
                SToken target = (SToken)_selectedItem.TargetElement;

                if (_grammar.IgnoredTokens.Any(x => x.ReferenceName == target.Name))
                {
                    _grammar.UnignoreToken(target);
                }
                else
                {
                    _grammar.IgnoreToken(target);
                }
                // Validating updates the counts, and selecting the token again its button caption.
                _grammar.Validate();
                setSelectedItem(_selectedItem);
            }
            else { throw new Exception("Bug!"); }
        }

        

        /// <summary>
        /// Renames the element and every reference to it. ShowDialog returns a nullable bool, so
        /// Equals(true) treats both false and null as cancel, and nothing changes then.
        /// </summary>
        private void cmdRename_Click(object sender, RoutedEventArgs e)
        {
            if (_selectedItem != null && _selectedItem.TargetElement is SNamedGrammarElement)
            {
                SNamedGrammarElement target = (SNamedGrammarElement)_selectedItem.TargetElement;
                RenameDlg rename = new RenameDlg(target.Name);
                rename.Owner = this;
                if (rename.ShowDialog().Equals(true))
                {
                    _grammar.RenameElementAndReferences(target, rename.NewName);
                    _grammar.Validate();
                }
            }
        }

        private void lstHelpers_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            viewDetailForSelected();
        }

        /// <summary>
        /// Opens a modal editor on the selected named element. A null selection only shows a
        /// message, and a selection that is not a named element does nothing.
        /// </summary>
        private void viewDetailForSelected()
        {
            if (_selectedItem != null)
            {
                if (_selectedItem.TargetElement is SNamedGrammarElement)
                {
                    ElementViewer viewer = new ElementViewer((SNamedGrammarElement)_selectedItem.TargetElement, _grammar) { Owner = this };
                    viewer.ShowDialog();
                    
                }
            }
            else
            {
                MessageBox.Show("No item selected. (Bug)", "Bug", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void lstTokens_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            viewDetailForSelected();
        }

        private void lstProds_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            viewDetailForSelected();
        }


        private void menOpen_Click(object sender, RoutedEventArgs e)
        {
            open();
        }

        private void menSaveAs_Click(object sender, RoutedEventArgs e)
        {
            saveAs();
        }

        #region Editor menu
        private void menNewHelper_Click(object sender, RoutedEventArgs e)
        {
            SHelper newHelper = new SHelper(_grammar);
            addNamedItem(newHelper);
        }

        private void menNewToken_Click(object sender, RoutedEventArgs e)
        {
            SToken newToken = new SToken(_grammar);
            addNamedItem(newToken);
        }

        private void menNewProduction_Click(object sender, RoutedEventArgs e)
        {
            SProd newProduction = new SProd(_grammar);
            addNamedItem(newProduction);
        }
        #endregion

        /// <summary>
        /// The element is added under the entered name before its editor opens, so the editor works
        /// on an element already in the grammar. Cancelling the name dialog discards the new
        /// element, and validation runs after the editor closes.
        /// </summary>
        private void addNamedItem(SNamedGrammarElement newElement)
        {
            // Proposes "untitled" as the starting name.
            RenameDlg getName = new RenameDlg("untitled", "New item...");
            if (getName.ShowDialog().Equals(true))
            {
                newElement.Name = getName.NewName;
                _grammar.AddElement(newElement);
                ElementViewer ev = new ElementViewer(newElement, _grammar) { Owner = this };
                ev.ShowDialog();

                _grammar.Validate();
            }
        }
        /// <summary>
        /// Short-circuit evaluation skips the confirmation when nothing is selected. Only a Yes
        /// answer removes the element.
        /// </summary>
        private void cmdDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_selectedItem != null &&
                System.Windows.MessageBox.Show("Warning: This operation will permanently delete " + _selectedItem.ElemName + ".\r\nDo you wish to proceed?",
                "Are you sure?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                // refreshUI clears the selection, which still refers to the removed element.
                _grammar.RemoveElement(_selectedItem.TargetElement);
                refreshUI();
            }
        }
        


        private void menAbout_Click(object sender, RoutedEventArgs e)
        {
            dlgAbout about = new dlgAbout();
            about.ShowDialog();
        }

        /// <summary>
        /// Shows the warnings collected at the last validation; the error button below does the
        /// same with the error list.
        /// </summary>
        private void butWarning_Click(object sender, RoutedEventArgs e)
        {
            DlgErrorList dlg = new DlgErrorList(_warningList, _grammar);
            dlg.Owner = this;
            dlg.ShowDialog();
        }

        private void butError_Click(object sender, RoutedEventArgs e)
        {
            DlgErrorList dlg = new DlgErrorList(_errorList, _grammar);
            dlg.Owner = this;
            dlg.ShowDialog();
        }

        private void menExportGen_Click(object sender, RoutedEventArgs e)
        {
            testGrammar();
        }

        /// <summary>
        /// Runs SableCC against the current grammar. It needs no run in progress, a saved path
        /// ending in .esab and complete environment settings. With an empty path it returns
        /// silently, and with any other extension it asks for an .esab save first.
        /// </summary>
        private void testGrammar()
        {
            if (_testSableRunner != null)
            {
                return; // Already doing something
            }

            // Can only run on saved .esab files. Prompt to save first
            if (!String.IsNullOrWhiteSpace(_curFilePath))
            {
                if (_curFilePath.EndsWith(STD_EXT))
                {
                    // Check that configuration includes required settings
                    SableAdapterConfig setting = SableAdapterConfig.GetInstance();
                    // Each of the three settings must be non-null; otherwise the run is refused
                    // before anything is written.
                    if(setting.JavaBinPath == null || setting.SableBinPath == null || setting.SableCommandLine == null)
                    {
                        MessageBox.Show(this, "Some environment options are missing.\r\nPlease go to Tools > Environment Options and correct missing items before running SableCC.", "Unable to export", MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }

                    // Export to test file
                    string testpath = SableAdapterConfig.GetConfigFolder() + "Test.sablecc";
                    // The in-memory grammar text is written, not the saved file, so unsaved edits
                    // are tested too. The test file in the config folder is overwritten on every
                    // run.
                    File.WriteAllText(testpath, _grammar.ToString());

                    // Clear old errors
                    _grammar.ClearExternalErrors();

                    // Test grammar
                    string outputdir = SableAdapterConfig.GetConfigFolder() + "TestOutput\\";
                    // Setting the field marks a run as pending until handleGrammarTestFinished
                    // clears it. The progress bar stays up and the last-output button stays hidden
                    // until then.
                    _testSableRunner = new SableRunner(testpath, outputdir, handleGrammarTestFinished);
                    SableProgressBarGrid.Visibility = System.Windows.Visibility.Visible;
                    butLastSableOutput.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    MessageBox.Show(this, "Cannot export and test, please save as a .esab file first.");
                }
            }
        }

        /// <summary>
        /// Completion callback for the SableCC run. It records the run output, releases the busy
        /// flag and maps each scraped error onto the grammar element it names.
        /// </summary>
        private void handleGrammarTestFinished(object sender, EventArgs e)
        {
            SableProgressBarGrid.Visibility = System.Windows.Visibility.Collapsed;
            // Output is copied out of the runner before the field is cleared, and the finish time
            // is when this callback ran.
            _lastSableOutput = new RunOutput() { RunFinishTime = DateTime.Now, StandardOutput = _testSableRunner.StandardOutput, StandardError = _testSableRunner.StandardError };
            _testSableRunner = null;

            // Enable last output button
            butLastSableOutput.Visibility = System.Windows.Visibility.Visible;
            
            // Display errors by scraping the output
            // A lot of hard-coding is required until SableCC gets better error reporting with handy exception types.
            IEnumerable<SableGrammarError> errList = SableOutputErrorScraper.ScrapeOutput(_lastSableOutput.StandardOutput, _lastSableOutput.StandardError);
            foreach (SableGrammarError err in errList)
            {
                SNamedGrammarElement affected = null;
                // The lookup scope follows the element type SableCC reported. A name that matches
                // nothing in that scope, or an unlisted type, leaves affected null and the error
                // is dropped.
                switch (err.AffectedElementType)
                {
                    case SableGrammarError.SableELementType.Production:
                        affected = _grammar.FindNamedElement(err.AffectedElementName, EReferenceMode.Any, EReferenceScope.ProductionsOnly);
                        break;

                    case SableGrammarError.SableELementType.Token:
                        affected = _grammar.FindNamedElement(err.AffectedElementName, EReferenceMode.Any, EReferenceScope.TokensOnly);
                        break;

                    case SableGrammarError.SableELementType.Helper:
                        // Helpers are looked up with FromHelper mode and the default scope, unlike
                        // the productions-only and tokens-only scopes above.
                        affected = _grammar.FindNamedElement(err.AffectedElementName, EReferenceMode.FromHelper, EReferenceScope.Default);
                        break;
                }

                if (affected != null)
                {
                    affected.SetExternalError(err.FullText);
                }
            }

            // Validation refreshes the counters so the newly attached external errors appear.
            _grammar.Validate();

        }
        #endregion

        private void menEnvOptions_Click(object sender, RoutedEventArgs e)
        {
            DlgConfig config = new DlgConfig();
            config.ShowDialog();
        }

        private void butLastSableOutput_Click(object sender, RoutedEventArgs e)
        {
            if(_lastSableOutput != null)
            {
                DlgToolOutput lastOut = new DlgToolOutput(_lastSableOutput, "SableCC Output");
                lastOut.Show();
            }
        }

        #region File Operations
        /// <summary>
        /// Builds the open-dialog filter from every registered mapper. For two mappers with .a and
        /// .b, the result is "All supported types|*.a;*.b|NameA|*.a|NameB|*.b". A file is loaded
        /// only if it still exists after the dialog closes.
        /// </summary>
        void open()
        {
            // Build filter string
            OpenFileDialog openDialog = new OpenFileDialog();
            StringBuilder filter = new StringBuilder();

            // Collect all extensions combinations to build 'All supported' filter
            filter.Append("All supported types|");
            // Extensions from all mappers are joined with ';' into one pattern list, with no
            // separator before the first.
            string allExt = "";
            foreach (IGrammarMapper m in App.MapperList)
            {
                for (int i = 0; i < m.FileExtensions.Length; i++)
                {
                    if (allExt.Length > 0)
                    {
                        allExt += ";";
                    }
                    allExt += "*" + m.FileExtensions[i];
                }
            }
            filter.Append(allExt);

            // Build dialog filters
            foreach (IGrammarMapper m in App.MapperList)
            {
                // Each mapper adds its own display-name and pattern pair, and its own extensions
                // are joined with ';'.
                filter.Append("|");
                filter.Append(m.TargetGrammarName);
                filter.Append("|");
                for (int i = 0; i < m.FileExtensions.Length; i++)
                {
                    if (i > 0)
                    {
                        filter.Append(";");
                    }
                    filter.Append("*" + m.FileExtensions[i]);
                }
            }

            openDialog.Filter = filter.ToString();
            openDialog.FilterIndex = 0;
            if (openDialog.ShowDialog(this) == true)
            {
                if (File.Exists(openDialog.FileName))
                {
                    loadGrammar(openDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Returns true only when a grammar exists, the user picks a path and the write succeeds.
        /// Cancelling or having no grammar returns false, which keeps the window open on close.
        /// </summary>
        bool saveAs()
        {
            if (_grammar != null)
            {
                SaveFileDialog saveDlg = new SaveFileDialog();
                // Both choices receive the same grammar text; the extension only decides whether
                // Save and export stay enabled afterwards.
                saveDlg.Filter = "Sable EBNF Converter save file|*" + STD_EXT + "|SableCC Grammar|*" + SABLE_EXT;
                saveDlg.FilterIndex = 0;
                saveDlg.DefaultExt = STD_EXT;
                // The dialog starts from the current file name without its extension.
                saveDlg.FileName = _curFile;
                if (saveDlg.ShowDialog(this) == true)
                {
                    return save(saveDlg.FileName);
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the grammar's string form to path. An IO or access failure shows a message and
        /// returns false with the previous path and menu state unchanged.
        /// </summary>
        private bool save(string path)
        {
            try
            {
                // A denied path gives UnauthorizedAccessException, which is reported as an
                // IOException is. The path and the menu state change only after the write has
                // succeeded.
                File.WriteAllText(path, _grammar.ToString());
                _curFilePath = path;
                menSave.IsEnabled = false;
                menExportGen.IsEnabled = false;
                // As after a load, Save and export are enabled only when the new path ends in
                // .esab. Saving as .sablecc therefore disables both.
                if (Path.GetExtension(path) == STD_EXT)
                {
                    menSave.IsEnabled = true;
                    menExportGen.IsEnabled = true;
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("Unable to save grammar:\r\n" + ex.Message, "Unable to Save", MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
        }
        #endregion
    }
}
