/*
 * Carries data from event raisers to handlers: a chosen asset routine, a set of dropped paths, and
 * the parameters for a folder import or export. Each class stores its constructor arguments and
 * exposes them read-only. Only the dropped-path class computes anything, by checking the file
 * system.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DraraNo;
using System.IO;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// Represents a selected asset routine event
    /// </summary>
    public class AssetRoutineEvent : EventArgs
    {
        private AssetRoutines _routine;

        public AssetRoutineEvent(AssetRoutines routine) : base()
        {
            _routine = routine;
        }

        public AssetRoutines Routine
        {
            get { return _routine; }
        }
    }

    /// <summary>
    /// Represents a dropped asset event
    /// </summary>
    public class AssetDropEvent : EventArgs
    {
        /// <summary>
        /// Can be null; ContainsFolder checks for that.
        /// </summary>
        private String[] _files;

        public AssetDropEvent(String[] files)
            : base()
        {
            _files = files;
        }

        public String[] DroppedFiles
        {
            get { return _files; }
        }

        /// <summary>
        /// Reads the disk on each access, so the answer can change between calls; a null path array
        /// gives false, and the loop stops at the first path that is an existing directory.
        /// </summary>
        internal Boolean ContainsFolder
        {
            get
            {
                if (_files != null)
                {
                    foreach (String file in _files)
                    {
                        if (Directory.Exists(file))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
    }

    /// <summary>
    /// Bundles the source folder, category name text and a MultipleAssetsProperty for a folder
    /// import; the values are stored as given, with no checks.
    /// </summary>
    public class FolderImportParams
    {
        private String _parFolder;
        private String _catgNames;
        private MultipleAssetsProperty _jointProp;

        public FolderImportParams(String parFolder, String categoryNames, MultipleAssetsProperty jointProp)
        {
            _parFolder = parFolder;
            _catgNames = categoryNames;
            _jointProp = jointProp;
        }

        public String SourceFolder
        {
            get { return _parFolder; }
        }

        public String CategoryNames
        {
            get { return _catgNames; }
        }

        public MultipleAssetsProperty JointProperty
        {
            get { return _jointProp; }
        }
    }
    public class FolderExportParams
    {
        private String _parFolder;
        private List<DigitalAssetProperty> _selAssets;
        private List<DigitalAssetProperty> _selFolders;

        /// <summary>
        /// Keeps the caller's lists by reference, so later changes to them show through
        /// SelectedAssets and SelectedFolders.
        /// </summary>
        public FolderExportParams(String parFolder, List<DigitalAssetProperty> assets, List<DigitalAssetProperty> folders)
        {
            this._parFolder = parFolder;
            this._selAssets = assets;
            this._selFolders = folders;
        }

        public String DestinationFolder
        {
            get { return _parFolder; }
        }

        public List<DigitalAssetProperty> SelectedAssets
        {
            get { return _selAssets; }
        }

        public List<DigitalAssetProperty> SelectedFolders
        {
            get { return _selFolders; }
        }

    }
}
