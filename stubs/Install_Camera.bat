rem Stand-in for the camera driver package's install script: it installs nothing, waits a few seconds as an install would, and exits 0.
@echo off
timeout /t 5 /nobreak >nul
exit /b 0
