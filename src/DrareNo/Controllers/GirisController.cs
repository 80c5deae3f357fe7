/*
 * Handles anonymous POST logins: it passes the posted code and password to the user service
 * reached through the injected unit of work, then answers 400 with the failed sign-in result or
 * 200 with the user's ID and token.
 */
using DrareNo.Servis;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace DrareNo.Controllers
{
    [Route("api/kullanici/[controller]")]
    [ApiController]
    public class GirisController : ControllerBase
    {
        private readonly UnitOfWork U;
        public GirisController(UnitOfWork u)
        {
            U = u;
        }

        [AllowAnonymous]
        [HttpPost]
        public IActionResult Login([FromBody] LoginRequest request)
        {
            var (result, kullanici, token) = U.KullaniciServis.Login(request.Kod, request.Sifre);

            // Any result other than Success ends here, so the user and token are read only after a
            // successful login.
            if (result != Enums.SignInResult.Success)
            {

                return BadRequest(result);

            }

            return Ok(new { id = kullanici.ID, token = token });


        }

        public class LoginRequest
        {
            public string Kod { get; set; }
            public string Sifre { get; set; }
        }

    }
}
