/*
 * Reads the project's version record through the pool, checks it against expected values, and
 * brings the database up to date from an updates.sql script. CheckVersion stores the pool in a
 * static field that GetVersion and doUpdates depend on, so it has to run before UpdateProject.
 * GetVersion caches the first stored record in a static instance, which ClearVersion drops.
 * UpdateProject compares the record's parsed revision with the revision line of a hash-checked
 * update file. If they differ, it runs the script's batches on the master database connection and
 * refreshes the revision text held by EnvironmentManager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using torneTec.SystemDesk.Core;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Components;
using System.Data.SqlClient;
using System.Data;
using torneTec.SystemDesk.Components.Foundation;
using torneTec.SystemDesk.Components.Pool.Properties;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
  #region SDVersion

  public class SDVersion
  {
    #region fields

    /// <summary>
    /// Record cached by GetVersion; it is not filled while pool is unset.
    /// </summary>
    private static SDVersion instance = null;
    private static string ActRevision = "1.29";

    /// <summary>
    /// Set by CheckVersion; GetVersion skips the query and doUpdates returns false while it is
    /// null.
    /// </summary>
    private static IPool pool;

    private string rcsFile;

    private string revision;
    private string date;
    private string projectName;
    internal string sdVersionName;

    #endregion fields

    #region properties

    public static string Revision
    {
      get
      {
        string r = "";
        SDVersion v = GetVersion();

        // Keyword form: for "$Rev: 123 $" the last ':' gives ": 123 $", and dropping two
        // characters at each end leaves "123".
        if (v.revision.StartsWith("$Rev") && v.revision.LastIndexOf(':') >= 0)
        {
          r = v.revision.Substring(v.revision.LastIndexOf(':'));
          r = r.Substring(2, r.Length - 4);
          return r;
        }

        // Plain form: "Rev 45" splits into two parts and yields "45"; any other shape gives
        // "unknown".
        if (v.revision.StartsWith("Rev"))
        {
          string[] v1 = v.revision.Split(' ');

          if (v1.Length == 2)
            {
            return v1[1];
            }
        }

        return "unknown";
      }
    }
    #endregion properties

    #region methods

    /// <summary>
    /// Returns the second line of the update file from its first digit on, e.g. "-- Rev. 57" gives
    /// "57"; any exception or a line without digits gives "".
    /// </summary>
    static string getUpdateRev()
    {
      System.IO.StreamReader reader = null;
      try
      {
        reader = System.IO.File.OpenText(UpdatePath);
        if (reader != null)
        {
          string currCommand;
          currCommand = reader.ReadLine();
          currCommand = reader.ReadLine();
          currCommand = currCommand.Trim();
          char[] abc = currCommand.ToCharArray();  
          for (int i = 0; i < abc.Length; i++)
          {
            if (Char.IsDigit(abc[i]))
            {
              reader.Close();
              return currCommand.Substring(i);
            }
          }
        }
        return "";
      }
      catch
      {
        return "";
      }
      finally
      {
        if (null != reader)
        {
          reader.Close();
        }
      }
    }

    public static string GetActRevisionFromAssembly()
    {
      return ActRevision;
    }

    /// <summary>
    /// Defaults make isValidVersion true, while Revision reports "unknown" because "1.0" does not
    /// start with "Rev".
    /// </summary>
    public SDVersion()
    {
      sdVersionName = "1.0";
      revision = "1.0";
    }

    /// <summary>
    /// Reads the first line of sddbrev.cfg in the application directory and keeps only the text
    /// between the last '(' and ')' if both exist, e.g. "db (1.29)" gives "1.29". Returns false on
    /// an empty line or an IOException.
    /// </summary>
    static bool getActRevisionFromFile(out String rev)
    {
      rev = "";
      try
      {
        String actPath = System.AppDomain.CurrentDomain.BaseDirectory + "sddbrev.cfg";
        using (System.IO.StreamReader sr = new System.IO.StreamReader(actPath))
        {
          rev = sr.ReadLine();
        }
        if (String.IsNullOrEmpty(rev))
        {
          return false;
        }
        int begin = rev.LastIndexOf('(') + 1;
        int length = rev.LastIndexOf(')') - begin;
        if (begin > 0 && length > 0)
        {
          rev = rev.Substring(begin, length);
        }
        return true;
      }
      catch (IOException)
      {
        return false;
      }
    }


    /// <summary>
    /// True when the file passes its check and the revision already matches or every batch ran;
    /// false when the check fails or a batch raised a SqlException.
    /// </summary>
    static internal bool UpdateProject()
    {
      string updateRev;

      if (IsValidUpdateFile(out updateRev))
      {
        if (updateRev != Revision)
        {
          if (doUpdates())
          {
            EnvironmentManager.ApplicationDataBaseRevisionInfo = getAboutVersion();
            return true;
          }
          else
          {
            return false;
          }
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Expected layout: line one is "--#" plus the hash, line two holds "Rev. x", and the rest is
    /// the script body that is hashed.
    /// </summary>
    static bool IsValidUpdateFile(out string updateFileRev)
    {
      string path = EnvironmentManager.ApplicationRoot + "\\bin\\updates.sql";
      string hasCode;
      System.Security.Cryptography.MD5 myMD5 = System.Security.Cryptography.MD5.Create();
      try
      {
        string text;
        string updateCode;
        string unparsedRev;
        using (System.IO.StreamReader sr = new System.IO.StreamReader(path))
        {
          updateCode = sr.ReadLine();
          unparsedRev = sr.ReadLine();
          text = sr.ReadToEnd();
        }
        if (String.IsNullOrEmpty(text))
        {
          updateFileRev = "";
          return false;
        }
        // Takes the text after "Rev. ", e.g. "-- Rev. 57" gives "57".
        string unparsedRev1 = unparsedRev.Substring("Rev. ".Length + unparsedRev.IndexOf("Rev. "));
        updateFileRev = unparsedRev1.Trim();
        byte[] myHash = myMD5.ComputeHash(System.Text.Encoding.Default.GetBytes(text));
        StringBuilder sBuilder = new StringBuilder();
        for (int i = 0; i < myHash.Length; i++)
        {
          // Each MD5 byte is doubled with byte wraparound before hex encoding, e.g. 0x90 becomes
          // 0x20.
          myHash[i] *= 2;
          sBuilder.Append(myHash[i].ToString("x2"));
        }

        hasCode = sBuilder.ToString();
        return updateCode == ("--#" + hasCode);
      }
      catch (IOException)
      {
        updateFileRev = "";
        return false;
      }
    }

    static string UpdatePath
    {
      get
      {
        return EnvironmentManager.ApplicationRoot + "\\bin\\updates.sql";
      }
    }

    static bool doUpdates()
    {
      if (pool == null) return false;
      ProjectHandler ph = (pool as PoolPart).ProjectHandler;
      if (ph == null) return false;
      string line;
      StringBuilder sb = new StringBuilder("");
      bool inBlockComment = false;
      SqlConnection sc = ph.connectToMasterDB();
      IDbCommand cmd = sc.CreateCommand();
      StreamReader sr = File.OpenText(UpdatePath);

      String appTmp = EnvironmentManager.ApplicationLocalTempPath + "\\updates.out";
      using (StreamWriter sw = new StreamWriter(appTmp))
      {

        // The hash line is skipped, but the revision line that follows is processed like script
        // text.
        sr.ReadLine(); //  updatecode


        while ((line = sr.ReadLine()) != null)
        {
          line = line.Trim();
          if (inBlockComment)
          {
            if (line.EndsWith("*/"))
            {
              inBlockComment = false; //  last line of block-comment.
            }
          }
          else
          {
            if (!((line == "" || line.StartsWith("--"))))
            {
              if (line.StartsWith("/*"))
              {
                if (!line.EndsWith("*/"))
                {
                  inBlockComment = true; //  first line of block-comment.
                }
              }
              else
              {
                // A line equal to "go" in any case executes the collected statement lines, which
                // were joined with spaces.
                if (String.Compare(line, "go", true) == 0)
                {
                  if (sb.Length > 0)
                  {
                    try
                    {
                      ph.ExecuteNonQuery(cmd, sb.ToString());
                    }
                    catch (SqlException e)
                    {
                      // The failing batch and the exception text are written to updates.out in the
                      // local temp folder before a rollback is sent and false is returned.
                      sb.AppendFormat("fails with {0}", e.ToString());

                      sw.WriteLine(sb.ToString());

                      ph.ExecuteNonQuery(cmd, "RollBack Transaction");
                      sr.Close();
                      sc.Close();
                      return false;
                    }
                    catch
                    {
                      sc.Close();
                      throw;
                    }
                  }
                  // Cleared after every "go", so each batch holds only the lines since the
                  // previous one.
                  sb.Length = 0;
                }
                else
                {
                  sb.AppendFormat(" {0} ", line);
                }
              }
            }
          }
        }
      }
      sr.Close();
      if (null != sc)
      {
        sc.Close();
      }

      return true;
    }

    /// <summary>
    /// The second space-separated token is the version, and a third dotted part is cut off. For
    /// example, "$Rev. 1.29.3" gives "1.29", which must equal the cfg revision or ActRevision.
    /// </summary>
    public bool isValidRevision()
    {
      string version = "";
      string[] x = revision.Split(' '); // "$Rev. 9", "1.0 .2"
      if (x.Length > 1)
      {
        version = x[1];
      }
      else
      {
        return false;
      }
      if (version.IndexOf('.') != version.LastIndexOf('.'))
      {
        version = version.Substring(0, version.LastIndexOf('.'));
      }

      string rev;
      if (!getActRevisionFromFile(out rev))
      {
        rev = SDVersion.GetActRevisionFromAssembly();
      }
      return (rev == version);
    }

    public bool isValidVersion()
    {
      return sdVersionName == "1.0";
    }

    public static string getAboutVersion()
    {
      // Produces, for example, "Database Rev.:123", or "Database Rev.:unknown" when Revision
      // cannot parse the record.
      return System.String.Format("Database Rev.:{0}", Revision.ToString() );
    }

    /// <returns>true, if valid</returns>
    static internal bool CheckVersion(IPool myPool, out string version)
    {
      // Must precede GetVersion so that the record is read through this pool.
      pool = myPool;

      SDVersion v = GetVersion();
      version = v.sdVersionName;
      EnvironmentManager.ApplicationDataBaseRevisionInfo = getAboutVersion();
      return v.isValidVersion();
    }

    static internal void ClearVersion()
    {
      instance = null;
    }

    static internal SDVersion GetVersion()
    {
      if (pool != null)
      {
        try
        {
          // An empty filter requests all records; the first one is cached, and when there are none
          // a default record is cached.
          IList<SDVersion> l = pool.GetList<SDVersion>(string.Empty);
          if (l == null || l.Count == 0)
          {
            instance = new SDVersion();
            return instance; //  if no project is there.
          }
          instance = l[0];
        }
        catch
        {
          throw;
        }
      }
      return instance;
    }

    #endregion methods
  }

  #endregion SDVersion
}
