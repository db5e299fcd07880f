/*
 * Buffers TBLEIRSMAS master records in memory and writes each one to the database, together with
 * its TblEirsKalems and TblEirsNotes rows. Callers queue records with AddEIrsMas. They then call
 * Save, which runs everything in its own ReadCommitted transaction, or SaveWithTransaction, which
 * runs on a command that already carries the caller's transaction. For each master, the master row
 * is inserted first and its generated key is read back. That key is copied into every child row as
 * the foreign key, and then the external SQL for that record runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    [ComVisible(true)]
    public class EIrsMasRepository : BaseRepository
    {
        /// <summary>
        /// Pending master records, kept in the order they were added. Both save methods walk the
        /// list in this order and empty it only after every insert in the loop has succeeded.
        /// </summary>
        private readonly List<TBLEIRSMAS> _eIrsMasList;

        public EIrsMasRepository()
        {
            _eIrsMasList = new List<TBLEIRSMAS>();
        }

        /// <summary>
        /// Only queues the record, so nothing reaches the database until a save method runs. Adding
        /// the same instance twice makes it insert twice.
        /// </summary>
        public void AddEIrsMas(TBLEIRSMAS eirsmas)
        {
            this._eIrsMasList.Add(eirsmas);
        }

        /// <summary>
        /// Opens a fresh connection and inserts every queued record inside one transaction, so
        /// either all masters and children are stored or none are. On failure it rolls back,
        /// rethrows, and leaves the queue intact, so a later call retries every record. With an
        /// empty queue it just commits an empty transaction.
        /// </summary>
        public void Save()
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.Open();
                using (DbTransaction trans = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        // One command is reused for every insert, and only its text and parameters
                        // change between statements. Binding it to the transaction makes each
                        // statement part of that transaction.
                        DbCommand cmd = conn.CreateCommand();
                        cmd.Transaction = trans;
                        foreach (var eirsmas in this._eIrsMasList)
                        {
                            //1)EIrsMas Insert
                            cmd.CommandText = SqlStrings.InsertEIrsMas;
                            DbParameter pInckeyno = eirsmas.CreateParameters(cmd, "INCKEYNO");
                            BaseRepository.FixCommand(cmd, false);
                            cmd.ExecuteNonQuery();

                            int result;
                            // The new key arrives in the parameter that CreateParameters returned.
                            // If that value does not parse as an integer, TryParse leaves 0, and
                            // every child of this master is then linked to key 0.
                            Int32.TryParse(pInckeyno.Value.ToString(), out result);

                            eirsmas.INCKEYNO = result;

                            //2)EIrsKalem Insert
                            if (eirsmas.TblEirsKalems != null)
                            {
                                foreach (var eIrsKalem in eirsmas.TblEirsKalems)
                                {
                                    eIrsKalem.EIRSMASINC = eirsmas.INCKEYNO;//Foreign Key
                                    cmd.CommandText = SqlStrings.InsertEIrsKalem;
                                    eIrsKalem.CreateParameters(cmd);
                                    BaseRepository.FixCommand(cmd, false);
                                    cmd.ExecuteNonQuery();
                                }
                            }

                            //3)EIrsNotes Insert
                            if (eirsmas.TblEirsNotes != null)
                            {
                                foreach (var tblEirsNote in eirsmas.TblEirsNotes)
                                {
                                    tblEirsNote.EIRSMASINC = eirsmas.INCKEYNO;//Foreign Key
                                    cmd.CommandText = SqlStrings.InserEIrsNote;
                                    tblEirsNote.CreateParameters(cmd);
                                    BaseRepository.FixCommand(cmd, false);
                                    cmd.ExecuteNonQuery();
                                }
                            }

                            //4)Çalıştırılacak harici sql'lerin bu taraf altında yapılması gerekiyor.
                            //Çünkü EIRSMAS kaydından sonra INCKEYNO'sunu almış oluyoruz
                            ExecuteExternalSqls(cmd, eirsmas);
                        }

                        trans.Commit();
                        // The queue is cleared only after a successful commit, so a failed
                        // transaction keeps the records queued.
                        this._eIrsMasList.Clear();
                    }
                    catch (Exception)
                    {
                        trans.Rollback();
                        throw;
                    }
                    finally
                    {
                        if (conn.State == System.Data.ConnectionState.Open)
                            conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same insert sequence as Save, but on the caller's command, which must already
        /// have an open connection and transaction. This method neither commits nor rolls back. The
        /// queue is emptied as soon as the loop finishes, whatever the caller later does with its
        /// transaction.
        /// </summary>
        [ComVisible(false)]
        public void SaveWithTransaction(DbCommand cmd)
        {

            foreach (var eirsmas in this._eIrsMasList)
            {
                //1)EIrsMas Insert
                cmd.CommandText = SqlStrings.InsertEIrsMas;
                DbParameter pInckeyno = eirsmas.CreateParameters(cmd, "INCKEYNO");
                BaseRepository.FixCommand(cmd, false);
                cmd.ExecuteNonQuery();

                int result;
                Int32.TryParse(pInckeyno.Value.ToString(), out result);

                eirsmas.INCKEYNO = result;

                //2)EIrsKalem Insert
                if (eirsmas.TblEirsKalems != null)
                {
                    foreach (var eIrsKalem in eirsmas.TblEirsKalems)
                    {
                        eIrsKalem.EIRSMASINC = eirsmas.INCKEYNO;//Foreign Key
                        cmd.CommandText = SqlStrings.InsertEIrsKalem;
                        eIrsKalem.CreateParameters(cmd);
                        BaseRepository.FixCommand(cmd, false);
                        cmd.ExecuteNonQuery();
                    }
                }

                //3)EIrsNotes Insert
                if (eirsmas.TblEirsNotes != null)
                {
                    foreach (var tblEirsNote in eirsmas.TblEirsNotes)
                    {
                        tblEirsNote.EIRSMASINC = eirsmas.INCKEYNO;//Foreign Key
                        cmd.CommandText = SqlStrings.InserEIrsNote;
                        tblEirsNote.CreateParameters(cmd);
                        BaseRepository.FixCommand(cmd, false);
                        cmd.ExecuteNonQuery();
                    }
                }

                //4)Çalıştırılacak harici sql'lerin bu taraf altında yapılması gerekiyor.
                //Çünkü EIRSMAS kaydından sonra INCKEYNO'sunu almış oluyoruz
                ExecuteExternalSqls(cmd, eirsmas);
            }

            this._eIrsMasList.Clear();

        }
    }
}
