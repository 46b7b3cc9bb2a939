/*
 * Manages the app's working files under the system temp folder. The project root folder holds the
 * log file and a per-session folder. That folder is named by a GUID kept in the static
 * Constants.CurrentFileRootDirectory, and it holds reference.json and added_references.json. Saved
 * references are read back as a FileEntity list, and each entry's Data is rebuilt into its entity
 * class through SourceFactory. Adding a reference reads the whole file, lets mergeData tag
 * duplicates with letter ids, appends the entry and rewrites the full list as indented JSON.
 */
using EvtaZa.Entities;
using EvtaZa.Factories;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace EvtaZa.Utils
{
    public class FileOperations
    {
        private FileOperations()
        {
        }

        /// <summary>
        /// Each instance gets its own handler, and getIntstance builds a fresh instance on every
        /// call.
        /// </summary>
        private GlobalErrorHandler errorHandler = new GlobalErrorHandler();

        public static FileOperations getIntstance() { return new FileOperations(); }

        public string getLogFilePath() 
        {
            // Creates the project root first if it is missing, so the log path's folder exists.
            return Path.Combine(CreateProjectRootDirectory(), "irsbangla_log.txt");
        }
        public List<FileEntity> readFileData(string filePath)
        {
            // This sits outside the try blocks, so a missing file throws straight to the caller.
            string content = File.ReadAllText(filePath);
            List<FileEntity> finalResult = new List<FileEntity>();
            // Empty file content yields an empty list without parsing.
            if (!string.IsNullOrEmpty(content))
            {
                try
                {
                    // Null values and JSON properties with no matching member are ignored, so
                    // entries with extra or null fields still load.
                    finalResult = JsonConvert.DeserializeObject<List<FileEntity>>(content, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    });
                }
                catch (JsonReaderException ex) 
                {
                    // On a parse failure the error is reported and finalResult keeps its empty
                    // list.
                    errorHandler.handleError(ex, getLogFilePath());
                }
                catch (Exception ex) 
                {
                    errorHandler.handleError(ex, getLogFilePath());
                }

            }
            // Data arrives as raw JSON because its property is not typed. The reference converters
            // cast it to concrete entity classes, so each entry is rebuilt here by its DataType.
            foreach (FileEntity fileEntity in finalResult)
            {
                fileEntity.Data = SourceFactory.GetSourceModel(fileEntity.DataType, fileEntity.Data);
            }
            return finalResult;
        }

        /// <summary>
        /// Uses the same settings as readFileData but has no try/catch, so parse errors reach the
        /// caller. No Data conversion is needed because entries deserialize straight into
        /// BookSourceEntity.
        /// </summary>
        public List<BookSourceEntity> readDropdownData(string filePath)
        {
            string content = File.ReadAllText(filePath);
            var finalResult = new List<BookSourceEntity>();
            if (!string.IsNullOrEmpty(content))
            {
                finalResult = JsonConvert.DeserializeObject<List<BookSourceEntity>>(content, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                });
            }

            return finalResult;
        }

        public string CreateProjectRootDirectory()
        {
            return CreateFileDirectory(GetAppRootDirectory());
        }

        public void DeleteDocumentRootDirectory(string relativePath)
        {
            // Deletes the folder recursively, contents included. The path is joined with a
            // backslash rather than Path.Combine.
            Directory.Delete(GetAppRootDirectory() + @"\" + relativePath, true);
        }
        public string CreateDocumentRootDirectory()
        {
            return CreateFileDirectory(GetDocumentRootDirectory());
        }

        public void copyFiles(string sourceDir, string destinationDir)
        {
            foreach (string filePath in Directory.GetFiles(sourceDir))
            {
                string fileName = Path.GetFileName(filePath);
                string destinationFilePath = Path.Combine(destinationDir, fileName);
                // Skips copying a file onto itself when both folders are the same. Existing
                // destination files are overwritten. Only top-level files are copied, not
                // subfolders.
                if (!(filePath).Equals(destinationFilePath))
                {
                    File.Copy(filePath, destinationFilePath, true);
                }
            }
        }

        public string CreateFileDirectory(string filePath)
        {
            if (!Directory.Exists(filePath))
            {
                // Also creates any missing parent folders. Returning the input path lets callers
                // chain the call.
                Directory.CreateDirectory(filePath);
            }
            return filePath;
        }
        public string CreateTargetFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                // File.Create returns an open stream. Closing it at once releases the handle so
                // later writes can open the file.
                File.Create(filePath).Close();
            }
            return filePath;
        }

        public string GetAppRootDirectory()
        {
            return GetDirectoryPath(Constants.ProjectRootDirectory);
        }

        public string GetDocumentRootDirectory()
        {
            // The session folder name is generated once and stored in shared static state, so
            // every later call in the process resolves to the same folder.
            if (string.IsNullOrEmpty(Constants.CurrentFileRootDirectory))
            {
                Constants.CurrentFileRootDirectory = Guid.NewGuid().ToString();
            }
            string fullPath = Path.Combine(GetAppRootDirectory(), Constants.CurrentFileRootDirectory);
            return CreateFileDirectory(fullPath);
        }

        public string GetDirectoryPath(string relativePath)
        {
            return Path.Combine(Path.GetTempPath(), relativePath);
        }

        /// <summary>
        /// Neither sets the session folder name nor creates the folder. Callers must run
        /// GetDocumentRootDirectory first, as GetReferenceFilePath does.
        /// </summary>
        public string GetTargetFilePath(string fileName)
        {
            return Path.Combine(Path.Combine(Path.Combine(Path.GetTempPath(), Constants.ProjectRootDirectory), Constants.CurrentFileRootDirectory), fileName);
        }
        public string GetReferenceFilePath()
        {
            // Called only for its side effect of naming and creating the session folder.
            GetDocumentRootDirectory();
            return CreateTargetFile(GetTargetFilePath("reference.json"));
        }

        public string GetAddedReferenceFilePath()
        {
            // Relies on an earlier GetDocumentRootDirectory call for the folder name and the
            // folder itself.
            return CreateTargetFile(GetTargetFilePath("added_references.json"));
        }

        public void saveToFile(string fileName, string data)
        {
            File.WriteAllText(fileName, data);
        }

        public void addReferenceToFile(FileEntity fileEntity)
        {
            // The whole file is rewritten each time with the merged list.
            saveToFile(GetReferenceFilePath(), convertToJson(mergeData(fileEntity)));
        }

        /// <summary>
        /// Reads the saved list, tags the entry as a duplicate if any saved entry has the same
        /// text, and returns the list with the new entry appended.
        /// </summary>
        public List<FileEntity> mergeData(FileEntity newData)
        {
            string filePath = GetReferenceFilePath();
            List<FileEntity> existingData = readFileData(filePath);
            foreach (var citations in existingData)
            {
                // Entries match when their Data ToString text is equal after trimming.
                if (citations.Data.ToString().Trim().Equals(newData.Data.ToString().Trim()))
                {
                    // A matching saved entry with no Id first receives one from
                    // Commons.getNextLetter.
                    if (string.IsNullOrWhiteSpace(citations.Id))
                    {
                        citations.Id = Commons.getNextLetter(citations.Id);
                    }
                    // The new entry takes the letter after the match's Id. With several matches,
                    // the last one processed sets it.
                    newData.Id = Commons.getNextLetter(citations.Id);
                }
            }

            existingData.Add(newData);
            return (existingData);
        }
        public string convertToJson(List<FileEntity> data)
        {
            // Null properties are left out of the written JSON.
            return JsonConvert.SerializeObject(data, Formatting.Indented, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });
        }
    }
}
