// Stand-in for the ABP packages of the namespaces below, not served here.
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.Modularity;
using Volo.Abp.Users;
using Volo.Abp.Users.EntityFrameworkCore;

namespace Volo.Abp.Users
{
    public interface IUser
    {
        string UserName { get; }
    }
}

namespace Volo.Abp.Users.EntityFrameworkCore
{
    public static class AbpUsersDbContextModelCreatingExtensions
    {
        public static void ConfigureAbpUser(this EntityTypeBuilder b)
        {
            b.Property("UserName").IsRequired().HasMaxLength(256);
        }
    }
}

namespace Volo.Abp.Identity
{
    public static class AbpIdentityDbProperties
    {
        public const string DbTablePrefix = "Abp";
    }

    public class IdentityUser : IUser
    {
        public Guid Id { get; set; }

        public string UserName { get; set; }
    }

    public class AbpIdentityApplicationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Identity.EntityFrameworkCore
{
    public class AbpIdentityEntityFrameworkCoreModule : AbpModule
    {
    }

    public static class IdentityDbContextModelBuilderExtensions
    {
        /// <summary>
        /// Only AbpUsers with UserName is mapped here; ABP's version also creates the role, claim,
        /// login and token tables.
        /// </summary>
        public static void ConfigureIdentity(this ModelBuilder builder)
        {
            builder.Entity<IdentityUser>(b =>
            {
                b.ToTable(AbpIdentityDbProperties.DbTablePrefix + "Users");
                b.ConfigureAbpUser();
            });
        }
    }
}

namespace Volo.Abp.Account
{
    public class AbpAccountApplicationModule : AbpModule
    {
    }
}

namespace Volo.Abp.AuditLogging.EntityFrameworkCore
{
    public class AbpAuditLoggingEntityFrameworkCoreModule : AbpModule
    {
    }
}

namespace Volo.Abp.BackgroundJobs.EntityFrameworkCore
{
    public class AbpBackgroundJobsEntityFrameworkCoreModule : AbpModule
    {
    }
}

namespace Volo.Abp.FeatureManagement
{
    public class AbpFeatureManagementApplicationModule : AbpModule
    {
    }
}

namespace Volo.Abp.FeatureManagement.EntityFrameworkCore
{
    public class AbpFeatureManagementEntityFrameworkCoreModule : AbpModule
    {
    }
}

namespace Volo.Abp.IdentityServer.EntityFrameworkCore
{
    public class AbpIdentityServerEntityFrameworkCoreModule : AbpModule
    {
    }
}

namespace Volo.Abp.PermissionManagement
{
    public class AbpPermissionManagementApplicationModule : AbpModule
    {
    }
}

namespace Volo.Abp.PermissionManagement.EntityFrameworkCore
{
    public class AbpPermissionManagementEntityFrameworkCoreModule : AbpModule
    {
    }
}

namespace Volo.Abp.SettingManagement.EntityFrameworkCore
{
    public class AbpSettingManagementEntityFrameworkCoreModule : AbpModule
    {
    }
}

namespace Volo.Abp.TenantManagement
{
    public class AbpTenantManagementApplicationModule : AbpModule
    {
    }
}

namespace Volo.Abp.TenantManagement.EntityFrameworkCore
{
    public class AbpTenantManagementEntityFrameworkCoreModule : AbpModule
    {
    }
}

namespace Volo.Abp.EntityFrameworkCore
{
    /// <summary>
    /// Every method here is empty, so a model built with them gains no tables; ABP's versions add
    /// each module's tables, such as audit logs and permission grants.
    /// </summary>
    public static class AbpModulesModelBuilderExtensions
    {
        public static void ConfigureAuditLogging(this ModelBuilder builder)
        {
        }

        public static void ConfigureBackgroundJobs(this ModelBuilder builder)
        {
        }

        public static void ConfigureFeatureManagement(this ModelBuilder builder)
        {
        }

        public static void ConfigureIdentityServer(this ModelBuilder builder)
        {
        }

        public static void ConfigurePermissionManagement(this ModelBuilder builder)
        {
        }

        public static void ConfigureSettingManagement(this ModelBuilder builder)
        {
        }

        public static void ConfigureTenantManagement(this ModelBuilder builder)
        {
        }
    }
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperOptions
    {
        /// <summary>
        /// Does nothing here; ABP's version adds the AutoMapper profiles found in the module's
        /// assembly.
        /// </summary>
        public void AddMaps<TModule>()
        {
        }
    }
}

namespace Volo.Abp.ObjectExtending
{
    public static class ObjectExtensionManager
    {
    }
}
