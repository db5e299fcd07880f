/*
 * Stores and reads workflow designs and their related records through NHibernate HQL queries, and
 * also handles the organization lookups that flows use. Most reads go through GetSelect. One
 * callback adds a where clause, a second binds the named parameters, and AliasToBean maps each
 * aliased column onto the matching entity property. Flow designs travel as NxmFile objects: they
 * are serialized to JSON, deflate-compressed, and kept either in NWFStorageEntity.NxmContent or in
 * .nxm files, and FromByteArray reverses both steps. SaveWFToDB writes a storage row and rebuilds
 * its links to registered type data in one committed transaction. StorageIsUpToDate reads those
 * links back to look for expired type data.
 */
using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Compression;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Serialization;
using Dorlevel.NetFlow.Service.Contracts.DTOs;
using Dorlevel.NetFlow.Service.Contracts.Entities;
using Dorlevel.NetFlow.Service.Contracts.Exceptions;
using Dorlevel.NetFlow.Service.Contracts.Types;
using NHibernate;
using NHibernate.Transform;

namespace Dorlevel.NetFlow.Service.Contracts.Extensions
{
    internal static class DBExtensions
    {
        #region Common
        /// <summary>
        /// Returns the condition text that GetSelect adds after " where ". A null or empty result
        /// leaves the query unfiltered.
        /// </summary>
        internal delegate String BuildAddWhereClauseDelegate();
        /// <summary>
        /// Binds the named parameters that the where-clause callback introduced. It runs after the
        /// query is created, so every name it sets must appear in the final HQL.
        /// </summary>
        internal delegate void SetParametersDelegate(IQuery Query);

        /// <summary>
        /// GetFlows is an iterator, so the query runs only when the caller enumerates the result.
        /// Each returned row is then converted with ToDTO.
        /// </summary>
        private static IEnumerable<NWFStorageEntityDTO> GetFlows(BuildAddWhereClauseDelegate wcDlg, SetParametersDelegate spDlg)
        {
            // Each column is aliased to the entity property of the same name so that AliasToBean
            // can fill it. Properties not listed here stay unset on the returned entities.
            String hql = @"Select se.Id as Id, se.ProductType as ProductType, se.ProductSubType as ProductSubType,
                           se.ProjectID as ProjectID, se.DesignKey as DesignKey, se.DesignDesc as DesignDesc, 
                           se.NxmContent as NxmContent 
                           from NWFStorageEntity se";
            foreach (var entity in GetSelect<NWFStorageEntity>(hql, wcDlg, spDlg))
            {
                yield return entity.ToDTO();
            }
        }

        /// <summary>
        /// Builds the HQL from the base text plus an optional where clause. For example, "from X x"
        /// with the clause "x.A = :a" becomes "from X x where x.A = :a". ToList runs inside the
        /// using block, so the rows are fully loaded before the persister is disposed.
        /// </summary>
        internal static List<T> GetSelect<T>(String hql, BuildAddWhereClauseDelegate wcDlg, SetParametersDelegate spDlg)
            where T: NEntity
        {
            // Either callback may be null. A null wcDlg, or a null or empty clause, keeps the HQL
            // unchanged. Callers that already put a where clause in hql therefore pass a callback
            // that returns String.Empty.
            if (wcDlg.Assigned())
            {
                String whereClause = wcDlg();
                if (whereClause.Assigned())
                {
                    hql += " where " + whereClause;
                }
            }

            using (NPersister persister = new NPersister(IsolationLevel.ReadCommitted))
            {
                IQuery q = persister.CreateQuery(hql);

                // Parameters are bound only after CreateQuery, because they attach to the query
                // object and not to the HQL text.
                if (spDlg.Assigned())
                {
                    spDlg(q);
                }

                return q.SetResultTransformer(Transformers.AliasToBean<T>())
                        .List<T>()
                        .ToList();
            }
        }

        /// <summary>
        /// Returns the Id of the first storage row that matches the design key, or null when no row
        /// matches, because FirstOrDefault over Int32? yields null. Only the optional filters that
        /// were supplied are added.
        /// </summary>
        internal static int? GetNxmDBId(MainProductType? prdType, SubProductType? prdSubType, Guid? projectID, String designKey)
        {
            if (designKey.NotAssigned())
            {
                throw new ArgumentNullException("DesignKey");
            }

            // Each optional condition ends with "and", so the required DesignKey condition always
            // closes the clause. For example, with only projectID and designKey supplied, the HQL
            // becomes "... where se.ProjectID = :prjGuid and se.DesignKey = :dsgKey".
            String hql = @"Select se.Id as Id from NWFStorageEntity se where ";
            if (prdType.Assigned())
            {
                // Although it is named prjId, this parameter holds the product type, and it is
                // bound below as the enum's Int32 value.
                hql += "se.ProductType = :prjId and ";
            }
            if (prdSubType.Assigned())
            {
                hql += "se.ProductSubType = :prdSubType and ";
            }
            if (projectID.Assigned())
            {
                hql += "se.ProjectID = :prjGuid and ";
            }
            hql += "se.DesignKey = :dsgKey";

            using (NPersister persister = new NPersister())
            {
                IQuery q = persister.CreateQuery(hql);
                // The bindings repeat the same Assigned checks used to build the HQL. Each name
                // must be set exactly when its condition was added.
                if (prdType.Assigned())
                {
                    q.SetParameter<Int32>("prjId", (Int32)prdType.Value);
                }
                if (prdSubType.Assigned())
                {
                    q.SetParameter<SubProductType>("prdSubType", prdSubType.Value);
                }
                if (projectID.Assigned())
                {
                    q.SetParameter<Guid>("prjGuid", projectID.Value);
                }
                q.SetParameter<String>("dsgKey", designKey);

                return q.Enumerable<Int32?>()
                        .FirstOrDefault();
            }
        }

        /// <summary>
        /// Process flows are storage rows that have no product type, subtype or project. An
        /// optional storageId narrows the result to a single row.
        /// </summary>
        internal static IEnumerable<NWFStorageEntityDTO> GetProcessFlows(int? storageId)
        {
            return GetFlows(
                delegate
                {
                    String whereClause = @"se.ProductType is null and 
                                           se.ProductSubType is null and
                                           se.ProjectID is null";
                    if (storageId.Assigned())
                    {
                        whereClause += " and se.Id = :stId";
                    }
                    return whereClause;
                },

                delegate(IQuery query)
                {
                    if (storageId.Assigned())
                    {
                        query.SetParameter<Int32>("stId", storageId.Value);
                    }
                }
            ).Where(r => r.WFType == NWorkFlowType.FlowChart);
        }

        /// <summary>
        /// Page flows need a product type and a design key. When prdSubType is null, no subtype
        /// condition is added, so rows with any subtype match.
        /// </summary>
        internal static IEnumerable<NWFStorageEntityDTO> GetPageFlows(MainProductType prdType, SubProductType? prdSubType,
                                                                      String designKey)
        {
            if (prdType.NotAssigned())
            {
                throw new ArgumentNullException("prdType", "parametresi boş geçilemez");
            }
            if (designKey.NotAssigned())
            {
                throw new ArgumentNullException("designKey", "parametresi boş geçilemez");
            }

            return GetFlows(
                delegate
                {
                    String whereClause = @"se.ProductType = :prdType 
                                                       and se.DesignKey = :dsgKey";
                    if (prdSubType.Assigned())
                    {
                        whereClause += " and se.ProductSubType = :prdSubType";
                    }
                    return whereClause;
                },

                delegate(IQuery query)
                {
                    query.SetParameter<MainProductType>("prdType", prdType);
                    query.SetParameter<String>("dsgKey", designKey);
                    if (prdSubType.Assigned())
                    {
                        query.SetParameter<SubProductType?>("prdSubType", prdSubType);
                    }
                }
            ).Where(r => r.WFType == NWorkFlowType.Page);
        }

        /// <summary>
        /// Reads the link rows between one storage record and its registered type data. SaveWFToDB
        /// uses them to remove old links, and StorageIsUpToDate uses them to collect the linked
        /// ids.
        /// </summary>
        internal static List<NWFStorageTypeDataEntity> GetStorageTypeData(int storageId)
        {
            using (NPersister persister = new NPersister(IsolationLevel.ReadCommitted))
            {
                String hql = @"Select stde.Id as Id, stde.StorageID as StorageID, stde.RegTypeDataID as RegTypeDataID 
                            from NWFStorageTypeDataEntity stde
                            where stde.StorageID = :strID";

                IQuery q = persister.CreateQuery(hql);
                q.SetParameter<Int32>("strID", storageId);
                return q.SetResultTransformer(Transformers.AliasToBean<NWFStorageTypeDataEntity>())
                        .List<NWFStorageTypeDataEntity>()
                        .ToList();
            }
        }

        /// <summary>
        /// If throwIfNotFound is set and the lookup returns no entity, this raises
        /// NWFStorageNotFound carrying the id. Otherwise the lookup result is returned as it is.
        /// </summary>
        internal static NWFStorageEntity TryFindStorageData(int storageID, Boolean throwIfNotFound = false)
        {
            NWFStorageEntity entity = BaseDAO.Get<NWFStorageEntity>(storageID);

            if (throwIfNotFound && entity.NotAssigned())
            {
                throw new NWFStorageNotFound(storageID);
            }

            return entity;
        }
        
        /// <summary>
        /// The record must exist, so a missing id raises NWFStorageNotFound. That error, like any
        /// other failure here, is traced without its inner exception and then rethrown with
        /// "throw;", which keeps the original stack.
        /// </summary>
        internal static void TryDeleteStorage(int storageID)
        {
            try
            {
                NWFStorageEntity storage = TryFindStorageData(storageID, throwIfNotFound: true);

                if (storage.Assigned())
                {
                    BaseDAO.Delete(storage);
                }
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex, includeInnerException: false);
                throw;
            }
        }

        /// <summary>
        /// Returns the delegations that are valid today. Both bounds are compared with today's date
        /// at midnight, and a null StartFrom or ValidUntil counts as open-ended. For example, a row
        /// with a null StartFrom and ValidUntil set to 10:00 today is included, because 10:00 is
        /// later than midnight.
        /// </summary>
        internal static List<NWFDelegationEntity> GetValidDelegations()
        {
            return GetSelect<NWFDelegationEntity>(
                      @"Select de.Id as Id, de.SsoId as SsoId, de.DlgSsoId as DlgSsoId,
                           de.StorageId as StorageId, de.InstanceId as InstanceId, 
                           de.StartFrom as StartFrom, de.ValidUntil as ValidUntil,
                           de.ParentId as ParentId, de.CreateDate as CreateDate
                           from NWFDelegationEntity de",
                   () =>
                   {
                       return @"((de.StartFrom is null) or (de.StartFrom <= :dStart)) and ((de.ValidUntil is null) or (de.ValidUntil >= :dEnd))";
                   },
                   query =>
                   {
                       query.SetParameter<DateTime>("dStart", DateTime.Now.Date);
                       query.SetParameter<DateTime>("dEnd", DateTime.Now.Date);
                   }).ToList();
        }
        
        /// <summary>
        /// Loads the matching delegation Ids and counts them in memory. Any delegation tied to the
        /// storage makes the result true.
        /// </summary>
        internal static Boolean DelegationsExists(int storageID)
        {
            return GetSelect<NWFDelegationEntity>(@"Select de.Id as Id from NWFDelegationEntity de",
                       () =>
                       {
                           return @"de.StorageId = :storageId";
                       },
                       query =>
                       {
                           query.SetParameter<Int32>("storageId", storageID);
                       }).Count() > 0;
        }

        /// <summary>
        /// Returns true when at least one execution row still references the storage.
        /// </summary>
        internal static Boolean StorageIsInUse(int storageID)
        {
            return GetSelect<NWFExecutionEntity>(@"Select ee.InstanceId as InstanceId, ee.StorageId as StorageId from NWFExecutionEntity ee",
                       () =>
                       {
                           return @"ee.StorageId = :storageId";
                       },
                       query =>
                       {
                           query.SetParameter<Int32>("storageId", storageID);
                       }).Count() > 0;
        }

        /// <summary>
        /// Shared select text, so GetRegTypeData and GetRegTypeDataDueToIndexKeys map the same
        /// columns onto NWFRegTypeDataEntity.
        /// </summary>
        internal static String GetRegTypeDataHQL()
        {
            return @"Select rtd.Id as Id, rtd.ProductType as ProductType, rtd.ProductSubType as ProductSubType,
                     rtd.ProjectID as ProjectID, rtd.ProjectName as ProjectName, rtd.WorkflowType as WorkflowType, 
                     rtd.TypeData as TypeData, rtd.Status as Status from NWFRegTypeDataEntity rtd";
        }

        /// <summary>
        /// The ids are bound as an IN list through SetParameterList, and the returned list is
        /// already fully loaded.
        /// </summary>
        internal static IEnumerable<NWFRegTypeDataEntity> GetRegTypeData(List<int> regtypeDataIDs)
        {
            return GetSelect<NWFRegTypeDataEntity>(

                   GetRegTypeDataHQL(),

                   () =>
                   {
                       return "rtd.Id IN (:regDataIds)";
                   },

                   query =>
                   {
                       query.SetParameterList("regDataIds", regtypeDataIDs);
                   });
        }

        /// <summary>
        /// Matches registered type data on every index key. A null ProductSubType matches only rows
        /// whose subtype is null, not rows of any subtype.
        /// </summary>
        internal static IEnumerable<NWFRegTypeDataEntity> GetRegTypeDataDueToIndexKeys(MainProductType ProductType, SubProductType? ProductSubType,
                                                                                        Guid ProjectID, NWorkFlowType wfType,
                                                                                        NRegTypeDataStatus status)
        {
            return GetSelect<NWFRegTypeDataEntity>(

                   GetRegTypeDataHQL(),

                   () =>
                   {
                       // AppendLine puts a line break after each condition, and HQL treats line
                       // breaks as whitespace. For example, with no subtype the clause reads
                       // "rtd.ProductType = :prdType and rtd.ProductSubType is null and
                       // rtd.ProjectID = :prjID ...".
                       StringBuilder clause = new StringBuilder();
                       clause.AppendLine("rtd.ProductType = :prdType");
                       if (ProductSubType.NotAssigned())
                       {
                           clause.AppendLine("and rtd.ProductSubType is null");
                       }
                       else
                       {
                           clause.AppendLine("and rtd.ProductSubType = :prdSubType");
                       }
                       clause.AppendLine("and rtd.ProjectID = :prjID");
                       clause.AppendLine("and rtd.WorkflowType = :wfType");
                       clause.AppendLine("and rtd.Status = :status");
                       return clause.ToString();
                   },

                   query =>
                   {
                       query.SetParameter<MainProductType>("prdType", ProductType);
                       // prdSubType is bound only in the branch where the clause refers to it.
                       // Binding it in the "is null" case would give the query a parameter name
                       // that does not exist in it.
                       if (ProductSubType.Assigned())
                       {
                           query.SetParameter<SubProductType>("prdSubType", ProductSubType.Value);
                       }
                       query.SetParameter<Guid>("prjID", ProjectID);
                       query.SetParameter<NWorkFlowType>("wfType", wfType);
                       query.SetParameter<NRegTypeDataStatus>("status", status);
                   });
        }

        /// <summary>
        /// The condition is already part of hql, so the where callback returns String.Empty and
        /// GetSelect adds nothing.
        /// </summary>
        internal static List<NWFStorageTypeDataEntity> GetStorageTypeDataFromRegData(int regTypeDataId)
        {
            String hql = @"Select stde.Id as Id, stde.StorageID as StorageID, stde.RegTypeDataID as RegTypeDataID 
                        from NWFStorageTypeDataEntity stde
                        where stde.RegTypeDataID = :regDataId";
            return GetSelect<NWFStorageTypeDataEntity>(hql,
                   () => { return String.Empty; },
                   query =>
                   {
                       query.SetParameter<Int32>("regDataId", regTypeDataId);
                   });
        }

        /// <summary>
        /// As above, the instance filter is embedded in hql, and the callback only binds instID.
        /// </summary>
        internal static List<NWFExecutionTypeDataEntity> GetExecutionTypeData(Guid instanceID)
        {
            String hql = @"Select etde.Id as Id, etde.InstanceId as InstanceId, etde.RegTypeDataID as RegTypeDataID
                        from NWFExecutionTypeDataEntity etde
                        where etde.InstanceId = :instID";
            return GetSelect<NWFExecutionTypeDataEntity>(hql,
                   () => { return String.Empty; },
                   query =>
                   {
                       query.SetParameter<Guid>("instID", instanceID);
                   });
        }

        #endregion

        #region NetFlow Organization Structure

        /// <summary>
        /// Looks up a single provider directly by primary key, without going through GetSelect.
        /// </summary>
        internal static NWFOrgProvider GetOrgProvider(int id)
        {
            return BaseDAO.Get<NWFOrgProvider>(id);
        }

        /// <summary>
        /// With no product type, the clause is empty and all providers are returned.
        /// </summary>
        internal static List<NWFOrgProvider> GetOrgProviders(MainProductType? mProductType = null)
        {
            String hql = @"Select op.Id as Id, op.ProductType as ProductType, op.Description as Description,
                        op.EndPoint as EndPoint from NWFOrgProvider op";

            return GetSelect<NWFOrgProvider>(hql,
                   () => { return mProductType.Assigned() ? "op.ProductType = :mProductType" : String.Empty; },
                   query =>
                   {
                       if (mProductType.Assigned())
                       {
                           query.SetParameter<MainProductType>("mProductType", mProductType.Value);
                       }
                   });
        }

        /// <summary>
        /// With groupIds null, no condition is added and all groups are returned.
        /// </summary>
        internal static List<NWFOrgGroup> GetOrgGroups(Int32[] groupIds = null)
        {
            String hql = @"Select og.Id as Id, og.Name as Name, og.Description as Description 
                        from NWFOrgGroup og";

            return GetSelect<NWFOrgGroup>(hql,
                   () => { return groupIds.Assigned() ? "og.Id in (:mId)" : String.Empty; },
                   query =>
                   {
                       if (!groupIds.IsEmpty())
                       {
                           query.SetParameterList("mId", groupIds);
                       }
                   });
        }

        /// <summary>
        /// With groupIds null, all group memberships are returned. Otherwise only users of the
        /// listed groups are returned.
        /// </summary>
        internal static List<NWFOrgGroupUser> GetOrgGroupUsers(Int32[] groupIds = null)
        {
            String hql = @"Select ogu.Id as Id, ogu.GroupId as GroupId, ogu.SsoId as SsoId
                        from NWFOrgGroupUser ogu";

            return GetSelect<NWFOrgGroupUser>(hql,
                   () => { return groupIds.Assigned() ? "ogu.GroupId in (:mGroupId)" : String.Empty; },
                   query =>
                   {
                       if (!groupIds.IsEmpty())
                       {
                           query.SetParameterList("mGroupId", groupIds);
                       }
                   });
        }

        /// <summary>
        /// With id null, all positions are returned. Otherwise at most the one with that Id is
        /// returned.
        /// </summary>
        internal static List<NWFOrgPosition> GetOrgPositions(int? id = null)
        {
            String hql = @"Select op.Id as Id, op.Name as Name, op.Description as Description 
                        from NWFOrgPosition op";

            return GetSelect<NWFOrgPosition>(hql,
                   () => { return id.Assigned() ? "op.Id = :mId" : String.Empty; },
                   query =>
                   {
                       if (id.Assigned())
                       {
                           query.SetParameter<Int32>("mId", id.Value);
                       }
                   });
        }

        /// <summary>
        /// Each supplied argument adds one condition, and the conditions are bound under matching
        /// names. With none supplied, the clause stays empty and every hierarchy row is returned.
        /// </summary>
        internal static List<NWFOrgHierarchy> GetOrgHierarchy(int? id = null, int? parentId = null, int? ssoId = null)
        {
            String hql = @"Select oh.Id as Id, oh.ParentId as ParentId, oh.SsoId as SsoId, 
                        oh.PositionId as PositionId
                        from NWFOrgHierarchy oh";

            return GetSelect<NWFOrgHierarchy>(hql,
                   () =>
                   {
                       String whereClause = id.Assigned() ? "oh.Id = :mId" : String.Empty;
                       if (parentId.Assigned())
                       {
                           whereClause = whereClause.AddSfxIfSrcExists(" and ") + " oh.ParentId = :mParentId";
                       }
                       if (ssoId.Assigned())
                       {
                           whereClause = whereClause.AddSfxIfSrcExists(" and ") + " oh.SsoId = :mSsoId";
                       }
                       return whereClause;
                   },
                   query =>
                   {
                       if (id.Assigned())
                       {
                           query.SetParameter<int>("mId", id.Value);
                       }
                       if (parentId.Assigned())
                       {
                           query.SetParameter<int>("mParentId", parentId.Value);
                       }
                       if (ssoId.Assigned())
                       {
                           query.SetParameter<int>("mSsoId", ssoId.Value);
                       }
                   });
        }
        #endregion

        #region Flow file + data management related methods
        /// <summary>
        /// Serializes to JSON, converts the text to bytes, then deflate-compresses them. This is
        /// the format stored in NxmContent and written to .nxm files.
        /// </summary>
        internal static Byte[] ToByteArray(this NxmFile file)
        {
            return CompressBytes(NSerializer.JSON.Serialize(file).ToByteArray());
        }

        /// <summary>
        /// Decompression runs with raiseOnError false. Bytes that fail to inflate are passed
        /// unchanged to the JSON deserializer, so content that was never compressed can still load.
        /// </summary>
        internal static NxmFile FromByteArray(this Byte[] nxmArray)
        {
               return NSerializer.JSON.Deserialize<NxmFile>(DeCompressBytes(nxmArray, false).FromByteArrayToString());
        }

        /// <summary>
        /// Every decompression failure is traced. With raiseOnError set, the exception is rethrown;
        /// otherwise the original bytes are returned unchanged.
        /// </summary>
        internal static Byte[]  DeCompressBytes(Byte[] source, Boolean raiseOnError = true)
        {
            try
            {
                return NCompression.Deflate.Decompress(source);
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error(ex, includeInnerException: false);
                if (raiseOnError)
                {
                    throw;
                }
                else
                {
                    return source;
                }
            }
        }

        internal static Byte[] CompressBytes(Byte[] source)
        {
            return NCompression.Deflate.Compress(source);
        }

        /// <summary>
        /// Path.GetFileName returns an empty string for a path ending in a separator, such as
        /// "C:\flows\", and that case is rejected. An existing file is overwritten with the
        /// compressed JSON.
        /// </summary>
        internal static void SaveToFile(NxmFile file, String fileWithPath)
        {
            if (Path.GetFileName(fileWithPath).NotAssigned())
            {
                throw new Exception(String.Format("'{0}' dizinine kaydedilecek dosya için isim verilmeli.", fileWithPath));
            }
            File.WriteAllBytes(fileWithPath, file.ToByteArray());
        }

        /// <summary>
        /// The extension check ignores case, so "Flow.NXM" is accepted. The extension is checked
        /// before the file's existence.
        /// </summary>
        internal static NxmFile LoadFromFile(String fileWithPath)
        {
            if (Path.GetExtension(fileWithPath).ToLowerInvariant() != @".nxm")
            {
                throw new Exception("Geçersiz dosya biçimi");
            }

            if (!File.Exists(fileWithPath))
            {
                throw new FileNotFoundException("Dosya bulunamadı");
            }

            return File.ReadAllBytes(fileWithPath).FromByteArray();
        }

        /// <summary>
        /// A null dbId saves a new storage row, while a given dbId updates that row. The file's
        /// ProductUsage, the storage row and its type-data links are all written through one
        /// persister and committed together at the end.
        /// </summary>
        internal static NWFStorageEntity SaveWFToDB(NxmFile file, int? dbId, Dictionary<int, NxmProductUsage> result)
        {
            NWFStorageEntity entity = null;

            using (NPersister persister = new NPersister(IsolationLevel.ReadCommitted))
            {
                // ProductUsage is replaced with the values of result before ToByteArray runs, so
                // the stored content lists the same usages that are linked below.
                file.ProductUsage.Clear();
                file.ProductUsage.AddRange(result.Values.ToList());

                entity = new NWFStorageEntity
                {
                    Id = dbId,
                    ProductType = file.ProductType,
                    ProductSubType = file.ProductSubType,
                    ProjectID = file.ProductProjectID,
                    DesignKey = file.Code,
                    DesignDesc = file.Description,
                    OrgProviderId = (file.Settings.UseExternalOrgProvider != null && file.Settings.UseExternalOrgProvider.Value ? file.Settings.OrgProviderId : null),
                    NxmContent = file.ToByteArray()
                };
                persister.SaveOrUpdate(entity);

                // A new record has no links yet, so the delete step runs only on update. The old
                // links are read through GetStorageTypeData, which opens its own persister.
                if (dbId.Assigned())
                {
                    var storageTypeDatas = GetStorageTypeData(entity.Id.Value);
                    if (storageTypeDatas.Count() > 0)
                    {
                        persister.DeleteAll(storageTypeDatas.ToList());
                    }
                }

                // One link row is created for each key of result. For example, keys {4, 9} produce
                // two rows that point to type data 4 and 9.
                List<Int32> rtdeIds = result.Keys.ToList();
                rtdeIds.ForEach(rtdeId =>
                {
                    var std = new NWFStorageTypeDataEntity
                    {
                        StorageID = entity.Id.Value,
                        RegTypeDataID = rtdeId
                    };
                    persister.SaveOrUpdate(std);
                });


                persister.Commit();
            }

            return entity;
        }

        /// <summary>
        /// A null id is rejected. A missing row, or content that deserializes to null, raises the
        /// same not-found exception.
        /// </summary>
        internal static NxmFile ReadWFFromDB(int? dbId)
        {
            if (dbId.NotAssigned())
            {
                throw new Exception("Veritabanından akış yüklenmesi için kayıt numarası verilmelidir");
            }

            NxmFile file = null;
            NWFStorageEntity entity = BaseDAO.Get<NWFStorageEntity>(dbId.Value);
            if (entity.NotAssigned() || (file = entity.NxmContent.FromByteArray()).NotAssigned())
            {
                throw new Exception(String.Format("{0} numaralı akış kaydı bulunamadı.", dbId.Value));
            }
            return file;
        }

        /// <summary>
        /// Parses the XAML text held in Content into an executable workflow Activity.
        /// </summary>
        internal static Activity CreateActivityFromFile(NxmFile file)
        {
            return ActivityXamlServices.Load(new StringReader(file.Content));
        }

        /// <summary>
        /// Returns true when the storage has no type-data links, or when none of the linked type
        /// data has the status Expired.
        /// </summary>
        internal static Boolean StorageIsUpToDate(this int storageId, NPersister persister = null)
        {
            var rtdeIds = GetStorageTypeData(storageId).Select(std => std.RegTypeDataID.Value).ToList();
            return ((rtdeIds.IsEmpty()) || (GetRegTypeData(rtdeIds).Where(r => r.Status == NRegTypeDataStatus.Expired).Count() == 0));
        }

        /// <summary>
        /// Builds an in-memory NxmFile and stamps CreationDT with the current local time. Settings
        /// and ProductUsage are assigned only when they are non-null, so a null argument keeps
        /// NxmFile's own initial value.
        /// </summary>
        internal static NxmFile BuildNxmFile(int creatorSSOId, String name, String description,
                                             MainProductType? productType, SubProductType? productSubType,
                                             Guid? productProjectID, String productProjectName,
                                             NWorkFlowType wfType, List<NxmProductUsage> products, Version fVersion,
                                             NxmSettings settings, String xamlContent)
        {
            NxmFile file = new NxmFile
            {
                Name = name,
                Description = description,
                ProductType = productType,
                ProductSubType = productSubType,
                ProductProjectID = productProjectID,
                ProductProjectName = productProjectName,
                WFType = wfType,
                Content = xamlContent,
                CreationDT = DateTime.Now,
                CreatorSSOId = creatorSSOId,
                Version = fVersion
            };

            if (settings.Assigned())
            {
                file.Settings = settings;
            }

            if (products.Assigned())
            {
                file.ProductUsage = products;
            }

            return file;
        }
        #endregion
    }
}
