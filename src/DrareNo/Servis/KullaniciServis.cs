/*
 * Checks a user code and password against TBL_KULLANICI and, on a match, issues a signed JWT
 * carrying the user's ID. The first tuple item is Success, UserNotFound or WrongPassword; the user
 * and token come back null unless it is Success.
 */
using Dapper;
using DrareNo.Entities;
using DrareNo.Enums;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Data;
using System.Security.Claims;
using System.Text;

namespace DrareNo.Servis
{
    /// <summary>
    /// Kullanıcı girişi
    /// </summary>
    public class KullaniciServis
    {
        private readonly IDbConnection _db;
        /// <summary>
        /// Turned into the HMAC-SHA256 signing key as its UTF-8 bytes on every login.
        /// </summary>
        private readonly string _anahtar;

        /// <summary>
        /// Constructor
        /// </summary>
        public KullaniciServis(IDbConnection db, string anahtar)
        {
            _db = db;
            _anahtar = anahtar;
        }

        /// <summary>
        /// Kod ve şifreyi denetler; başarılı girişte 12 saat geçerli bir JWT verir
        /// </summary>
        public (SignInResult, Kullanici, string) Login(string kod, string sifre)
        {
            // Dapper binds @kod from the anonymous object; no row gives null, and several matching
            // rows give the first.
            var kullanici = _db.QueryFirstOrDefault<Kullanici>("SELECT * FROM TBL_KULLANICI WHERE KOD = @kod", new { kod });
            if (kullanici == null)
            {
                return (SignInResult.UserNotFound, null, null);
            }
            // Plain ordinal string equality, so case and trailing spaces count.
            if (kullanici.Sifre != sifre)
            {
                return (SignInResult.WrongPassword, null, null);
            }

            // The token's only claim is NameIdentifier with the user ID, and it expires 12 hours
            // after UtcNow at the moment of issue.
            var token = new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[] { new Claim(ClaimTypes.NameIdentifier, kullanici.ID.ToString()) }),
                Expires = DateTime.UtcNow.AddHours(12),
                SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(_anahtar)), SecurityAlgorithms.HmacSha256)
            });
            return (SignInResult.Success, kullanici, token);
        }
    }
}
