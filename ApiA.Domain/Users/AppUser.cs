/*
 * The user row that ApiAAppService reads: a Guid key plus the UserName that the list filters on.
 */
using System;
using Volo.Abp.Users;

namespace ApiA.Users
{
    public class AppUser : IUser
    {
        public Guid Id { get; set; }

        public string UserName { get; set; }
    }
}
