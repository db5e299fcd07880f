/*
 * Queues invoice master records in memory and writes each one to the database with its line items,
 * the line items' taxes, notes and deliveries, and the master-level taxes and notes. Save opens
 * its own connection and ReadCommitted transaction, and commits only after every queued record and
 * child row is inserted; any exception rolls all of it back. SaveWithTransaction runs the same
 * inserts on a command that the caller has already bound to a connection and transaction. Both
 * reuse one command object, replacing its text and parameters for each insert. They read the
 * generated master key from the parameter that CreateParameters returns, so the child rows can
 * reference it. The queue is emptied only when a pass finishes without throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    [ComVisible(true)]
    public class EFatMasRepository : BaseRepository
    {
        /// <summary>
        /// Pending masters, filled by AddEFatMas and consumed by Save or SaveWithTransaction. The
        /// list object is readonly and reused, so records stay queued after a failed save and are
        /// inserted again by the next call.
        /// </summary>
        private readonly List<TBLEFATMAS> _efatMasList;

        public EFatMasRepository()
        {
            _efatMasList = new List<TBLEFATMAS>();
        }

        /// <summary>
        /// Only queues the record; nothing reaches the database until Save or SaveWithTransaction
        /// runs. The same instance added twice is inserted twice.
        /// </summary>
        public void AddEFatMas(TBLEFATMAS efatmas)
        {
            _efatMasList.Add(efatmas);
        }

        /// <summary>
        /// All queued masters share one transaction, so a failure on any child row of the last
        /// master also undoes every earlier master.
        /// </summary>
        public void Save()
        {
            using (var conn = CreateConnection())
            {
                // The connection is opened first because BeginTransaction needs an open
                // connection.
                conn.Open();

                using (var tran = conn.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        // One command serves every insert. Each step overwrites CommandText,
                        // builds its parameters on the command, then calls FixCommand and
                        // executes, and that order must be kept for each statement.
                        var cmd = conn.CreateCommand();

                        cmd.Transaction = tran;

                        foreach (var efatmas in _efatMasList)
                        {
                            cmd.CommandText = SqlStrings.InsertEFatMas;

                            // The returned parameter is the one named INCKEYNO. Its Value is read
                            // after ExecuteNonQuery to get the key assigned to the new master row.
                            var param = efatmas.CreateParameters(cmd, "INCKEYNO");

                            FixCommand(cmd);

                            cmd.ExecuteNonQuery();

                            int efatMasInc;
                            // TryParse leaves 0 when the value is not an integer, and the children
                            // are then written with EFATMASINC 0.
                            int.TryParse(param.Value.ToString(), out efatMasInc);

                            efatmas.INCKEYNO = efatMasInc;

                            if (efatmas.TblEfatKalems != null)
                            {
                                foreach (var tblEfatKalem in efatmas.TblEfatKalems)
                                {
                                    // Each child gets the master key only after the master insert,
                                    // because the key exists only once that insert has run.
                                    tblEfatKalem.EFATMASINC = efatmas.INCKEYNO;

                                    // For providers other than SqlCommand, a description longer
                                    // than 2000 characters is cut to its first 1999. For example,
                                    // 2500 characters become 1999, while exactly 2000 are kept.
                                    // The entity itself is changed, not just the parameter.
                                    if (tblEfatKalem.ACIKLAMA != null && tblEfatKalem.ACIKLAMA.Length > 2000 && !(cmd is SqlCommand))
                                    {
                                        tblEfatKalem.ACIKLAMA = tblEfatKalem.ACIKLAMA.Substring(0, 1999);
                                    }

                                    cmd.CommandText = SqlStrings.InserEFatKalem;

                                    tblEfatKalem.CreateParameters(cmd);

                                    FixCommand(cmd);

                                    cmd.ExecuteNonQuery();

                                    // Each child collection is written only when it is non-null
                                    // and IfTableExists accepts the check query. SqlCommand uses
                                    // the plain check string and any other provider uses the Ora
                                    // variant. The check runs again for every line item.
                                    if (tblEfatKalem.TblEfatKalemTaxes != null && IfTableExists(cmd is SqlCommand ? SqlStrings.CheckTblEFatKalemTax : SqlStrings.CheckTblEFatKalemTaxOra))
                                    {
                                        foreach (var tax in tblEfatKalem.TblEfatKalemTaxes)
                                        {
                                            tax.EFATMASINC = efatmas.INCKEYNO;

                                            cmd.CommandText = SqlStrings.InsertEFatKalemTax;

                                            tax.CreateParameters(cmd);

                                            FixCommand(cmd);

                                            cmd.ExecuteNonQuery();
                                        }
                                    }

                                    if (tblEfatKalem.TblEfatKalemNotes != null && IfTableExists(cmd is SqlCommand ? SqlStrings.CheckTblEfatKalemNotes : SqlStrings.CheckTblEfatKalemNotesOra))
                                    {
                                        foreach (var note in tblEfatKalem.TblEfatKalemNotes)
                                        {
                                            note.EFATMASINC = efatmas.INCKEYNO;

                                            // Same cut as for the description: a note over 2000
                                            // characters on a provider other than SqlCommand keeps
                                            // only its first 1999.
                                            if (note.NOTE != null && note.NOTE.Length > 2000 && !(cmd is SqlCommand))
                                            {
                                                note.NOTE = note.NOTE.Substring(0, 1999);
                                            }

                                            cmd.CommandText = SqlStrings.InserEfatKalemNote;

                                            note.CreateParameters(cmd, "INCKEYNO");

                                            FixCommand(cmd);

                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                    // Deliveries are the last child set of each line item and have
                                    // their own table check.
                                    if (tblEfatKalem.EfatKalemDeliveries != null && IfTableExists(cmd is SqlCommand ? SqlStrings.CheckTblEfatKalemDelivery : SqlStrings.CheckTblEfatKalemDeliveryOra))
                                    {
                                        foreach (var delivery in tblEfatKalem.EfatKalemDeliveries)
                                        {
                                            delivery.EFATMASINC = efatmas.INCKEYNO;                                            

                                            cmd.CommandText = SqlStrings.InsertKalemDelivery;

                                            delivery.CreateParameters(cmd);

                                            FixCommand(cmd);

                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }

                            // Master-level taxes are written after all line items and use the same
                            // provider-dependent table check.
                            if (efatmas.TblEfatMasTaxes != null && IfTableExists(cmd is SqlCommand ? SqlStrings.CheckTblEFatMasTax : SqlStrings.CheckTblEFatMasTaxOra))
                            {
                                foreach (var tax in efatmas.TblEfatMasTaxes)
                                {
                                    tax.EFATMASINC = efatmas.INCKEYNO;

                                    cmd.CommandText = SqlStrings.InsertEFatMasTax;

                                    tax.CreateParameters(cmd);

                                    FixCommand(cmd);

                                    cmd.ExecuteNonQuery();
                                }
                            }

                            // Master notes have no table check, so they are inserted whenever the
                            // collection is non-null.
                            if (efatmas.TblEfatNotes != null)
                            {

                                foreach (var note in efatmas.TblEfatNotes)
                                {
                                    note.EFATMASINC = efatmas.INCKEYNO;

                                    cmd.CommandText = SqlStrings.InserEfatNote;

                                    note.CreateParameters(cmd);

                                    FixCommand(cmd);

                                    cmd.ExecuteNonQuery();
                                }
                            }

                            // ExecuteExternalSqls runs once per master inside the transaction,
                            // after all of that master's rows are written. SaveWithTransaction
                            // does not call it.
                            ExecuteExternalSqls(cmd, efatmas);
                        }
                        tran.Commit();
                        // Cleared only after the commit. On failure the catch rethrows before this
                        // line, so the queue stays intact while the INCKEYNO values set above
                        // refer to rolled-back rows.
                        _efatMasList.Clear();
                    }
                    catch (Exception)
                    {
                        tran.Rollback();
                        throw;
                    }
                    finally
                    {
                        // Runs after either the commit or the rollback; the using blocks then
                        // dispose the transaction and connection.
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hidden from COM. Runs the same inserts as Save on a caller-supplied command but never
        /// opens, commits or rolls back. The command must already have an open connection and its
        /// transaction, and the caller decides whether to commit. SaveWithMas uses it to write a
        /// master inside the invoice's transaction.
        /// </summary>
        [ComVisible(false)]
        public void SaveWithTransaction(DbCommand cmd)
        {
            foreach (var efatmas in _efatMasList)
            {
                cmd.CommandText = SqlStrings.InsertEFatMas;

                var param = efatmas.CreateParameters(cmd, "INCKEYNO");

                FixCommand(cmd);

                cmd.ExecuteNonQuery();

                int efatMasInc;
                int.TryParse(param.Value.ToString(), out efatMasInc);

                efatmas.INCKEYNO = efatMasInc;

                if (efatmas.TblEfatKalems != null)
                {
                    foreach (var tblEfatKalem in efatmas.TblEfatKalems)
                    {
                        tblEfatKalem.EFATMASINC = efatmas.INCKEYNO;

                        if (tblEfatKalem.ACIKLAMA != null && tblEfatKalem.ACIKLAMA.Length > 2000 && !(cmd is SqlCommand))
                        {
                            tblEfatKalem.ACIKLAMA = tblEfatKalem.ACIKLAMA.Substring(0, 1999);
                        }

                        cmd.CommandText = SqlStrings.InserEFatKalem;

                        tblEfatKalem.CreateParameters(cmd);

                        FixCommand(cmd);

                        cmd.ExecuteNonQuery();

                        if (tblEfatKalem.TblEfatKalemTaxes != null && IfTableExists(cmd is SqlCommand ? SqlStrings.CheckTblEFatKalemTax : SqlStrings.CheckTblEFatKalemTaxOra))
                        {
                            foreach (var tax in tblEfatKalem.TblEfatKalemTaxes)
                            {
                                tax.EFATMASINC = efatmas.INCKEYNO;

                                cmd.CommandText = SqlStrings.InsertEFatKalemTax;

                                tax.CreateParameters(cmd);

                                FixCommand(cmd);

                                cmd.ExecuteNonQuery();
                            }
                        }

                        if (tblEfatKalem.TblEfatKalemNotes != null && IfTableExists(cmd is SqlCommand ? SqlStrings.CheckTblEfatKalemNotes : SqlStrings.CheckTblEfatKalemNotesOra))
                        {
                            foreach (var note in tblEfatKalem.TblEfatKalemNotes)
                            {
                                note.EFATMASINC = efatmas.INCKEYNO;

                                if (note.NOTE != null && note.NOTE.Length > 2000 && !(cmd is SqlCommand))
                                {
                                    note.NOTE = note.NOTE.Substring(0, 1999);
                                }

                                cmd.CommandText = SqlStrings.InserEfatKalemNote;

                                note.CreateParameters(cmd, "INCKEYNO");

                                FixCommand(cmd);

                                cmd.ExecuteNonQuery();
                            }
                        }
                        if (tblEfatKalem.EfatKalemDeliveries != null && IfTableExists(cmd is SqlCommand ? SqlStrings.CheckTblEfatKalemDelivery : SqlStrings.CheckTblEfatKalemDeliveryOra))
                        {
                            foreach (var delivery in tblEfatKalem.EfatKalemDeliveries)
                            {
                                delivery.EFATMASINC = efatmas.INCKEYNO;

                                cmd.CommandText = SqlStrings.InsertKalemDelivery;

                                delivery.CreateParameters(cmd, "INCKEYNO");

                                FixCommand(cmd);

                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                if (efatmas.TblEfatMasTaxes != null && IfTableExists(cmd is SqlCommand ? SqlStrings.CheckTblEFatMasTax : SqlStrings.CheckTblEFatMasTaxOra))
                {
                    foreach (var tax in efatmas.TblEfatMasTaxes)
                    {
                        tax.EFATMASINC = efatmas.INCKEYNO;

                        cmd.CommandText = SqlStrings.InsertEFatMasTax;

                        tax.CreateParameters(cmd);

                        FixCommand(cmd);

                        cmd.ExecuteNonQuery();
                    }
                }

                if (efatmas.TblEfatNotes != null)
                {

                    foreach (var note in efatmas.TblEfatNotes)
                    {
                        note.EFATMASINC = efatmas.INCKEYNO;

                        cmd.CommandText = SqlStrings.InserEfatNote;

                        note.CreateParameters(cmd);

                        FixCommand(cmd);

                        cmd.ExecuteNonQuery();
                    }
                }
            }

            // Reached only if every insert succeeded; an exception leaves the queue unchanged.
            _efatMasList.Clear();
        }

    }
}
