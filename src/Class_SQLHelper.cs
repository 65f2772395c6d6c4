/*
 * Stores practice answers, spaced-repetition question state and localized help text in a SQLite
 * file under the user's application-data folder. The constructor opens one connection, keeps it in
 * SQLconn for every method to share, and builds the five tables only when the answers table is
 * missing. Writes either go through ExecuteNonQuery, which runs only on an open connection, or
 * build their own command and swallow execution errors. Reads build a command, walk every result
 * row, keep the last value read and fall back to 0, false or an empty string. LoadQuestions pushes
 * the stored question rows into the SpacedRepetition singleton, and SaveQuestion writes one back.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

/** Implementation of methods for working with a database
*     
*/
namespace Real_Ear_Training_PC
{
    /** Implementation of methods for working with a database
*     
*/

    public class Class_SQLHelper
    {
        /** Connection to database
*     
*/
        private SQLiteConnection SQLconn;

        /** Check if the table exists
*     
*/
        private bool tableAlreadyExists(string tableName)
        {
            if (SQLconn == null)
            {
                return false;
            }

            // The table name is bound as a parameter. sqlite_master holds one row per schema
            // object, so any matching row of type 'table' means the table exists.
            string sqlstatement = "SELECT name FROM sqlite_master WHERE type='table' AND name=@name;";


            // The state is checked here because CreateConnection swallows an Open failure; a
            // closed connection reports the table as absent, and createTables then skips it.
            if (SQLconn.State == System.Data.ConnectionState.Open)
            {
                SQLiteCommand command = new SQLiteCommand(sqlstatement, SQLconn);
                command.Parameters.AddWithValue("@name", tableName);
                SQLiteDataReader reader = command.ExecuteReader();
                // Only the presence of a row matters, so the name column is never read; HasRows is
                // taken before the reader is closed.
                bool exists = reader.HasRows;
                reader.Close();
                command.Dispose();
                return exists;

            }
            return false;
        }

        /** Trying to create a connection to the database
*     
*/
        private SQLiteConnection CreateConnection()
        {

            // The folder path is rebuilt on each call from the roaming application-data folder.
            // CreateDirectory creates any missing parent folders and does nothing when the folder
            // already exists.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Real Ear Training\\Data\\";
            System.IO.Directory.CreateDirectory(path);
            SQLiteConnection sqlite_conn;
            // SQLite creates database.db on the first successful Open when the file is absent, so
            // a new installation starts with an empty file that has no answers table.
            sqlite_conn = new SQLiteConnection("Data Source=" + path + "\\database.db; Version = 3");
            try
            {
                // An exception from Open is discarded and the unopened connection is still
                // returned, so callers get a non-null object whose State is not Open.
                sqlite_conn.Open();
            }
            catch (Exception)
            {

            }
            return sqlite_conn;
        }

        /** Constructor
*     
*/
        public Class_SQLHelper()
        {
            // The answers table stands in for the whole schema: when it exists no table is
            // created, and when it is missing all five create statements run.
            SQLconn = CreateConnection();
            if (tableAlreadyExists("answers") == false)
            {
                createTables();
            }
        }

        /** Executing an SQL query in the database, ignoring the response
*     
*/
        public void ExecuteNonQuery(string cmd)
        {

            if (SQLconn == null)
            {
                return;
            }

            // When the connection did not open, nothing runs and nothing is reported. Errors from
            // the statement itself are not caught here and reach the caller.
            if (SQLconn.State == System.Data.ConnectionState.Open)
            {
                SQLiteCommand command = SQLconn.CreateCommand();
                command.CommandText = cmd;
                command.ExecuteNonQuery();
                command.Dispose();
            }
        }

        /** Creating all tables in the database
*     
*/
        public void createTables()
        {
            // These are plain CREATE TABLE statements with no IF NOT EXISTS, so this must run only
            // against a file that lacks these tables, as after DropTables. answers.id is an
            // integer primary key, which SQLite fills with increasing row ids; getLastAnswer
            // orders by these.
            ExecuteNonQuery("create table answers (id integer primary key, qno integer, type integer, answer integer, day integer, month integer, year integer)");
            // questions is keyed on the pair (qno, type), so one spaced-repetition row exists per
            // question and type. SaveQuestion relies on this key by deleting before it inserts.
            ExecuteNonQuery("create table questions (qIndex integer, qno integer, type integer, n integer, i integer, ef real,  PRIMARY KEY (qno, type))");
            ExecuteNonQuery("create table theory_category (ID integer, title varchar(100), description varchar(1000), LANGUAGE integer )");
            ExecuteNonQuery("create table theory_article (ID integer, category integer, title varchar(100), description varchar(1000), html varchar(10000))");
            ExecuteNonQuery("create table help_text (ID integer, section varchar(100), title varchar(100), LANGUAGE integer, html varchar(10000))");
        }

        /** Dropping all database tables
*     
*/
        public void DropTables()
        {
            // IF EXISTS lets each drop run on an empty or partly built database without throwing.
            ExecuteNonQuery("DROP TABLE IF EXISTS answers");
            ExecuteNonQuery("DROP TABLE IF EXISTS questions");
            ExecuteNonQuery("DROP TABLE IF EXISTS theory_category");
            ExecuteNonQuery("DROP TABLE IF EXISTS theory_article");
            ExecuteNonQuery("DROP TABLE IF EXISTS help_text");
        }

        /** Clearing the database tables for topic material
*     
*/
        public void clearArticles()
        {
            // Only rows are removed; the tables stay, so theory content can be inserted again
            // right away.
            ExecuteNonQuery("DELETE FROM theory_category");
            ExecuteNonQuery("DELETE FROM theory_article");
        }

        /** Clearing the database tables for help text
*     
*/
        public void clearHelp()
        {
            ExecuteNonQuery("DELETE FROM help_text");
        }

        /** Save question response to database
*     
*/
        public void insertAnswer(int mode, int qno, QuestionType type, bool answer)
        {
            int ans = 0;
            if (answer == true)
            {
                ans = 1;
            }
            // The event is recorded before the mode check, so answers given in mode 0 are still
            // logged through GlobalVars but are never stored in the answers table.
            GlobalVars.RecordEvent("QUESTION", mode, (int)type, qno, ans);
            if (mode == 0)
            {
                return;
            }
            // The local date is split into separate day, month and year columns, and the per-day
            // queries below match all three exactly; no time of day is kept.
            DateTime dt = DateTime.Now;
            SQLiteCommand cmd = new SQLiteCommand("INSERT INTO answers (qno, type, answer, day, month, year) VALUES (" + qno.ToString() + ", " + ((int)type).ToString() + ", " + ans.ToString() + ", " + dt.Day.ToString() + ", " + dt.Month.ToString() + ", " + dt.Year.ToString() + ")", SQLconn);
            // The connection state is not checked here; a failed insert, including one on an
            // unopened connection, is silently dropped.
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
            finally
            {
                cmd.Dispose();
            }
        }

        /** Returns the number of correct answers for the day
*     
*/
        public float getSuccessRate(QuestionType type, int day, int month, int year)
        {
            if (SQLconn == null)
            {
                return 0;
            }
            SQLiteCommand cmd = SQLconn.CreateCommand();
            // This sums the 0/1 answer values, so it gives the number of correct answers that day
            // for the type rather than a ratio: answers 1, 0, 1 give 2. Multiplying by 1.0 makes
            // the result real, so GetFloat can read it. The aggregate always returns one row; with
            // no matching answers SUM is NULL and the method returns 0.
            cmd.CommandText = "select 1.0*SUM(answer) as sr from answers where day = " + day.ToString() + " and month = " + month.ToString() + " and year = " + year.ToString() + " and type = " + ((int)type).ToString();
            cmd.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader dr3 = cmd.ExecuteReader();

            float res = 0;
            while (dr3.Read())
            {
                if (dr3.IsDBNull("sr"))
                    res = 0;
                else
                    res = dr3.GetFloat("sr");
            }

            dr3.Close();
            cmd.Dispose();
            return res;
        }

        /** Returns the number of responses for a day
*     
*/
        public int getCount(QuestionType type, int day, int month, int year)
        {
            if (SQLconn == null)
            {
                return 0;
            }
            SQLiteCommand cmd = SQLconn.CreateCommand();
            // Counts every stored answer for the day and type, right or wrong. Together with the
            // sum above it gives the day's share of correct answers, for example 2 of 3.
            cmd.CommandText = "select  COUNT(*) as sr from answers where day = " + day.ToString() + " and month = " + month.ToString() + " and year = " + year.ToString() + " and type = " + ((int)type).ToString();
            cmd.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader dr3 = cmd.ExecuteReader();

            int res = 0;
            while (dr3.Read())
            {
                if (dr3.IsDBNull("sr"))
                    res = 0;
                else
                    res = dr3.GetInt32("sr");
            }

            dr3.Close();
            cmd.Dispose();
            return res;
        }

        /** Get the last answer to a question
*     
*/
        public bool getLastAnswer(int qno, QuestionType type)
        {
            if (SQLconn == null)
            {
                return false;
            }
            SQLiteCommand cmd = SQLconn.CreateCommand();
            // Ordering by id descending picks the most recently inserted answer. With no answers
            // the loop never runs and the result is false, the same as a wrong last answer.
            cmd.CommandText = "select answer from answers where qno=" + qno.ToString() + " and type=" + ((int)type).ToString() + " ORDER BY id DESC LIMIT 1";
            cmd.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader dr3 = cmd.ExecuteReader();

            int res = 0;
            while (dr3.Read())
            {
                if (dr3.IsDBNull("answer"))
                    res = 0;
                else
                    res = dr3.GetInt32("answer");
            }

            dr3.Close();
            cmd.Dispose();
            return (res == 1);
        }

        /** Get the number of answers
*     
*/
        public int getNumTries(int qno, QuestionType type)
        {
            if (SQLconn == null)
            {
                return 0;
            }
            SQLiteCommand cmd = SQLconn.CreateCommand();
            // COUNT(*) always yields one row; a question with no answers gives 0.
            cmd.CommandText = "select count(*) as cnt from answers where qno=" + qno.ToString() + " and type=" + ((int)type).ToString() + " ORDER BY id";
            cmd.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader dr3 = cmd.ExecuteReader();

            int res = 0;
            while (dr3.Read())
            {
                if (dr3.IsDBNull("cnt"))
                    res = 0;
                else
                    res = dr3.GetInt32("cnt");
            }

            dr3.Close();
            cmd.Dispose();
            return res;
        }

        /** Get the percent of correct answers to a question
*     
*/
        public float getSuccessRate(int qno, QuestionType type)
        {
            if (SQLconn == null)
            {
                return 0;
            }
            SQLiteCommand cmd = SQLconn.CreateCommand();
            // The factor 1.0 forces real division, since integer 3/4 would be 0; 3 correct answers
            // out of 4 give 0.75. With no answers COUNT is 0, SQLite returns NULL for division by
            // zero, and the method returns 0.
            cmd.CommandText = "select 1.0*SUM(answer)/COUNT(*) as sr from answers where qno=" + qno.ToString() + " and type=" + ((int)type).ToString() + " ORDER BY id";
            cmd.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader dr3 = cmd.ExecuteReader();

            float res = 0;
            while (dr3.Read())
            {
                if (dr3.IsDBNull("sr"))
                    res = 0;
                else
                    res = dr3.GetFloat("sr");
            }

            dr3.Close();
            cmd.Dispose();
            return res;
        }

        /** Upload practice questions to the program from the database
*     
*/
        public void LoadQuestions()
        {
            if (SQLconn == null)
            {
                return;
            }
            SQLiteCommand cmd = SQLconn.CreateCommand();
            // Three correlated subqueries attach each questions row to its own answer history: the
            // same last-answer, count and ratio queries as the single-question methods above. The
            // type column is quoted with backticks.
            cmd.CommandText = "select qindex, qno, type, n, i, ef, (select answer from answers where qno=questions.qno and type=questions.`type` ORDER BY id desc LIMIT 1) AS last_answer, (select count(*) from answers where qno=questions.qno and type=questions.`type`) AS cnt, (select 1.0*SUM(answer)/COUNT(*)  from answers where qno=questions.qno and type=questions.`type`) AS success_rate  from questions";
            cmd.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader dr2 = cmd.ExecuteReader();

            // Rows are appended to the singleton's Questions list without clearing it first, so
            // calling this twice adds every question twice.
            while (dr2.Read())
            {
                SRQuestion q = new SRQuestion();

                q.qIndex = dr2.GetInt32("qindex");
                q.qno = dr2.GetInt32("qno");
                q.type = (QuestionType)dr2.GetInt32("type");
                q.n = dr2.GetInt32("n");
                q.i = dr2.GetInt32("i");
                q.ef = dr2.GetFloat("ef");
                // A NULL subquery result means the question has no answers yet; it maps to false,
                // 0 tries and a rate of 0.
                if (dr2.IsDBNull("last_answer"))
                    q.last_answer = false;
                else
                    q.last_answer = (dr2.GetInt32("last_answer") == 1);

                if (dr2.IsDBNull("cnt"))
                    q.num_tries = 0;
                else
                    q.num_tries = dr2.GetInt32("cnt");

                if (dr2.IsDBNull("success_rate"))
                    q.success_rate = 0;
                else
                    q.success_rate = dr2.GetFloat("success_rate");
                SpacedRepetition.getInstance.Questions.Add(q);
            }

            dr2.Close();
            cmd.Dispose();
        }

        /** Save question to database
*     
*/
        public void SaveQuestion(SRQuestion q)
        {
            // Deleting and then inserting on the (qno, type) key acts as an upsert. The delete
            // goes through ExecuteNonQuery, so it is skipped when the connection is not open.
            ExecuteNonQuery("DELETE FROM questions WHERE qno = " + q.qno.ToString() + " and type = " + ((int)q.type).ToString());
            SQLiteCommand cmd = new SQLiteCommand("INSERT INTO questions (qIndex, qno, type, n, i, ef) VALUES (" + q.qIndex.ToString() + ", " + q.qno.ToString() + ", " + ((int)q.type).ToString() + ", " + q.n.ToString() + ", " + q.i.ToString() + ", @ef)", SQLconn);
            // ef is bound as a parameter rather than formatted with ToString, which under some
            // cultures writes a comma as the decimal separator and would break the statement. The
            // integer fields are concatenated directly.
            cmd.Parameters.AddWithValue("@ef", q.ef);
            // If the insert fails after the delete succeeded, the error is swallowed and the
            // question's stored state stays absent until the next save.
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            finally
            {
                cmd.Dispose();
            }
        }

        /** Writing help text to the database
*     
*/
        public void insertHelp(int ID, string section, string html, string title, int LANGUAGE)
        {
            if (SQLconn == null)
            {
                return;
            }
            // The column list says language while the table defines LANGUAGE; SQLite identifiers
            // ignore case, so they match. Text values are bound as parameters, and null becomes an
            // empty string.
            SQLiteCommand cmd = new SQLiteCommand("INSERT INTO help_text (ID, section, language, html, title) VALUES (" + ID.ToString() + ", @section, " + LANGUAGE.ToString() + ", @html, @title)", SQLconn);
            cmd.Parameters.AddWithValue("@section", section ?? "");
            cmd.Parameters.AddWithValue("@html", html ?? "");
            cmd.Parameters.AddWithValue("@title", title ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
            finally
            {
                cmd.Dispose();
            }
        }

        /** Get section help text
*     
*/
        public string getHelp(string section, int LANGUAGE)
        {
            if (SQLconn == null)
            {
                return "";
            }
            SQLiteCommand cmd = SQLconn.CreateCommand();
            // If several rows share the section and language, the loop keeps the last one
            // returned; when nothing matches, the method returns an empty string.
            cmd.CommandText = "select html from help_text where section=@section and language=" + LANGUAGE.ToString();
            cmd.Parameters.AddWithValue("@section", section ?? "");
            cmd.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader dr3 = cmd.ExecuteReader();

            string res = "";
            while (dr3.Read())
            {
                if (dr3.IsDBNull("html"))
                    res = "";
                else
                    res = dr3.GetString("html");
            }

            dr3.Close();
            cmd.Dispose();
            return res;
        }

        /** Get section help title
*     
*/
        public string getHelpTitle(string section, int LANGUAGE)
        {
            if (SQLconn == null)
            {
                return "";
            }
            SQLiteCommand cmd = SQLconn.CreateCommand();
            // Same lookup as getHelp but on the title column, with the same rules: the last
            // matching row wins, and an empty string comes back when nothing matches.
            cmd.CommandText = "select title from help_text where section=@section and language=" + LANGUAGE.ToString();
            cmd.Parameters.AddWithValue("@section", section ?? "");
            cmd.CommandType = System.Data.CommandType.Text;
            SQLiteDataReader dr3 = cmd.ExecuteReader();

            string res = "";
            while (dr3.Read())
            {
                if (dr3.IsDBNull("title"))
                    res = "";
                else
                    res = dr3.GetString("title");
            }

            dr3.Close();
            cmd.Dispose();
            return res;
        }

    
    }

}
